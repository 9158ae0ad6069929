// Stand-in for the draw-stage event arguments of the kernel's .NET library (MeldeRix.CNCSimVisualization):
// what a scene viewer hands to its Before/After draw and prepare events.
using System;

namespace MeldeRix.CNCSimVisualization
{
	public class DrawStageDrawEventArgs : EventArgs
	{
		public DrawStageDrawEventArgs()
		{
		}
	}

	public class DrawStagePrepareEventArgs : EventArgs
	{
		public DrawStagePrepareEventArgs()
		{
		}
	}
}
