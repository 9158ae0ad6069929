/*
 * Checks ModelBase's change notification through a small subclass whose setter calls
 * RaisePropertyChanged. Raising with no handler must not fail. A handler must receive the model as
 * sender and the property's name.
 */
using System.Collections.Generic;
using MachineBuilder.Models;
using Xunit;

namespace MachineBuilder.Models.Tests
{
	public class ModelBaseTests
	{
		class Axis : ModelBase
		{
			double travel;

			public double Travel
			{
				get { return travel; }
				set { travel = value; RaisePropertyChanged(nameof(Travel)); }
			}
		}

		[Fact]
		public void PropertyChangeIsNotifiedToSubscribersWithTheSenderAndName()
		{
			var axis = new Axis();
			axis.Travel = 100;   // no subscriber yet: nothing to raise, nothing fails

			var seen = new List<string>();
			axis.PropertyChanged += (sender, e) =>
			{
				Assert.Same(axis, sender);
				seen.Add(e.PropertyName);
			};
			axis.Travel = 250;

			// Only one name is seen, because the first set happened before the handler was added.
			Assert.Equal(new[] { "Travel" }, seen);
		}
	}
}
