// Stand-in for the kernel visualization's camera types that the job setup UI (024) names: the camera mode flags the
// viewer is set to and the viewer's mouse and keyboard camera interactors, which the host reaches through the
// control (it only hands them on). 
using System;

namespace MeldeRix.CNCSimVisualization
{
	[Flags]
	public enum CameraModes
	{
		CameraPerspective = 0,
		CameraTurntable = 1,
		CameraOrthographic = 2
	}

	/// <summary>Turns, pans and zooms the camera with the mouse.</summary>
	public class CameraModeMouseInteractor
	{
		public bool Enabled { get; set; } = true;
	}

	/// <summary>Moves the camera with the keyboard.</summary>
	public class CameraMovementKeyboardInteractor
	{
		public bool Enabled { get; set; } = true;
	}
}

namespace MeldeRix
{
	/// <summary>The viewer's background gradient (the host sets and reads it through the job setup control).</summary>
	public partial class ColorGradient
	{
	}
}
