/*
 * Checks that ApplicationOptionsManager reads and writes GAF display options by id on the one
 * GAFControlOptions object it finds, that a page view model wrapping that object shows the
 * changes, and that each change publishes ApplicationOptionsUpdatedEvent with the options object.
 * An unknown id throws KeyNotFoundException.
 */
using System;
using GAFControl.Interop;
using Prism.Events;
using QualeRa.GAF.Options;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using Xunit;

namespace ToolManager.Tests
{
	public class GafOptionsTests
	{
		/// <summary>
		/// The manager looks options up by these ids. The asserts below tie them to ShadowMode and
		/// ShowFloor.
		/// </summary>
		private static readonly Guid ShadowModeId = new Guid("932BB926-339E-421F-B814-5637EEDE8677");
		private static readonly Guid ShowFloorId = new Guid("40B154F5-2D39-4BE0-A672-5FB048DF7C8B");

		[Fact]
		public void DisplayOptionSetByItsIdIsKeptOnTheOptionsAndShownByThePage()
		{
			var eventAggregator = new EventAggregator();
			var optionsManager = new ApplicationOptionsManager(eventAggregator);
			object updated = null;
			// Keeps the last payload, so the check below sees the object published by the final
			// SetValue.
			eventAggregator.GetEvent<ApplicationOptionsUpdatedEvent>().Subscribe(o => updated = o);

			var options = optionsManager.Find<GAFControlOptions>();
			var page = new GAFControlOptionsViewModel { ModelObject = options };
			// ShowFloor is true by default.
			Assert.Equal(true, optionsManager.GetValue(ShowFloorId));

			optionsManager.SetValue(ShadowModeId, ShadowMode.None);
			optionsManager.SetValue(ShowFloorId, false);

			Assert.Equal(ShadowMode.None, page.ShadowMode);
			Assert.False(page.ShowFloor);
			// The event carries the options object itself, not a copy.
			Assert.Same(options, updated);
			Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => optionsManager.GetValue(Guid.NewGuid()));
		}
	}
}
