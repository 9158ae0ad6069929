// Stand-in for the MachSim notification arguments of the kernel's .NET library (MeldeRix.MachSim):
// what the machine simulation's Collision, Proximity, OutOfRange... events hand to their handlers.
using System;

namespace MeldeRix.MachSim
{
	public class CollisionEventArgs : EventArgs
	{
	}

	public class ProximityEventArgs : EventArgs
	{
	}

	public class OutOfRangeEventArgs : EventArgs
	{
	}

	public class SimulationErrorEventArgs : EventArgs
	{
	}

	public class SimulationReportEventArgs : EventArgs
	{
	}

	public class SimulationStatusEventArgs : EventArgs
	{
	}

	public class WarningMessageEventArgs : EventArgs
	{
	}

	public class DeviationReportEventArgs : EventArgs
	{
	}

	public class StockPointEventArgs : EventArgs
	{
	}

	public class PointsEventArgs : EventArgs
	{
	}

	public class Point2dEventArgs : EventArgs
	{
	}

	public class IntEventArgs : EventArgs
	{
		public int Value { get; set; }
	}

	public class StringEventArgs : EventArgs
	{
		public string Value { get; set; }
	}
}
