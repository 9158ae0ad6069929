// Stand-in for the viewer overlays of the kernel's .NET library (MeldeRix.CNCSimVisualization): the
// gnomon, the coordinate axes, the frame-rate display and the keyboard interactor list that the
// scene's handle holders (GnomonHandle, CoordinateAxesHandle...) own and dispose.
using System;

namespace MeldeRix.CNCSimVisualization
{
	public class ViewerOverlayBase : IDisposable
	{
		public bool IsDisposed { get; private set; }

		public void Dispose()
		{
			IsDisposed = true;
		}
	}

	public class Gnomon : ViewerOverlayBase
	{
	}

	public partial class CoordinateAxes : ViewerOverlayBase
	{
	}

	public class FrameRateDisplay : ViewerOverlayBase
	{
	}

	public class KeyboardInteractorList : ViewerOverlayBase
	{
	}
}
