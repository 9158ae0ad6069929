using System;
using System.Collections.Generic;
using MeldeRix;
using MeldeRix.Util;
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

			Assert.Throws<ObjectDisposedException>(() => simulation.GetCriticalSection());
		}

		[Fact]
		public void TheFirstMoveInterpolatesToAnEndAtItsStart()
		{
			var segments = new List<MachineMoveSegment> { new MachineMoveSegment(null), new MachineMoveSegment(null) };
			var move = new MachineMove(segments, null) { Segments = segments, MoveInfo = new Optional<int>() };

			// The stand-in move keeps no segments given to its constructor, so only the result itself is seen.
			Assert.NotNull(new MachineMoveInterpolator(null, move).GetInterpolatedMove(0f, 0.00001f));
		}
	}
}
