using System;
using MeldeRix;
using Xunit;

namespace SimStream.Tests
{
	public class SimulationTests
	{
		[Fact]
		public void CriticalSectionOfADisposedSimulationReportsDisposed()
		{
			var simulation = new CollisionCheckingSimulation();
			simulation.Dispose();

			// After Dispose the call throws ObjectDisposedException instead of returning a
			// section.
			Assert.Throws<ObjectDisposedException>(() => simulation.GetCriticalSection());
		}
	}
}
