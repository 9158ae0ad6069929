// Stand-in for MeldeRix.TurningToolType of the kernel's .NET library: the tool types of the turning tool
// families under their short names (as the job setup UI names them).
namespace MeldeRix
{
	public static class TurningToolType
	{
		public const ToolType Contour = ToolType.ContourTurning;
		public const ToolType Octagonal = ToolType.OctagonalTurningTool;
	}
}
