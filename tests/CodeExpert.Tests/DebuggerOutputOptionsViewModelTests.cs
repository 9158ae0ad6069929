/*
 * Checks that the output options view model edits the model it wraps and raises change notices
 * when given a new one, and that DebuggerManager takes options from ApplicationOptionsUpdatedEvent
 * only when the payload is DebuggerOutputOptions.
 */
using System.Collections.Generic;
using System.IO;
using CodeExpert.Shared.Debugger;
using CodeExpert.Shared.Options;
using Prism.Events;
using Prism.Logging;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using Xunit;

namespace CodeExpert.Tests
{
    public class DebuggerOutputOptionsViewModelTests
    {
        [Fact]
        public void ViewModelEditsItsModelAndAnnouncesEverySwitchOnANewModel()
        {
            var first = new DebuggerOutputOptions();
            var viewModel = new DebuggerOutputOptionsViewModel { ModelObject = first };
            viewModel.IsEnabledTrace = false;
            // The setter writes through to the first model.
            Assert.False(first.IsEnabledTrace);

            var changed = new List<string>();
            viewModel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            viewModel.ModelObject = new DebuggerOutputOptions();

            // A new model's default turns trace back on in the view model.
            Assert.True(viewModel.IsEnabledTrace);
            Assert.Contains("ModelObject", changed);
            // Ten notices in all, ModelObject among them.
            Assert.Equal(10, changed.Count);
        }

        [Fact]
        public void DebuggerManagerFollowsPublishedDebuggerOutputOptionsOnly()
        {
            var eventAggregator = new EventAggregator();
            var manager = new DebuggerManager(eventAggregator, null, new TextLogger(TextWriter.Null));
            var options = new DebuggerOutputOptions { IsEnabledWarnings = false };

            // A payload of another type leaves the default true.
            eventAggregator.GetEvent<ApplicationOptionsUpdatedEvent>().Publish(new object());
            Assert.True(manager.IsEnabledWarnings);

            eventAggregator.GetEvent<ApplicationOptionsUpdatedEvent>().Publish(options);
            Assert.False(manager.IsEnabledWarnings);
        }
    }
}
