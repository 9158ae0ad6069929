// Stand-in for more of MeldeRix.CNCSimVisualization.CoordinateAxes of the kernel's .NET library: whether
// the viewer shows them (the job setup UI hides them).
namespace MeldeRix.CNCSimVisualization
{
	public partial class CoordinateAxes
	{
		public bool IsVisible { get; set; } = true;
	}
}
