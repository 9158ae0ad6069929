// Stand-in for managed types of the kernel's .NET libraries that the simulation stream service (033)
// names and that are not in the tree. Only what 033's glue uses: enums with the members it names, the
// handle targets it casts to, and the CNC data its arc helpers read.
namespace MeldeRix.Util
{
	public enum ComponentVisibility
	{
		Visible,
		Hidden,
		Transparent,
		Hide
	}
}

namespace MeldeRix
{
	public enum MachinePart
	{
		Tool,
		Stock,
		Spindle,
		Holder,
		MachiningAxisNode,
		NonMachiningAxisNode
	}

	/// <summary>Position data of a move.</summary>
	public class CNCData
	{
		public Vectorf Position { get; set; }
	}

	/// <summary>Arc data of a move: centre and sweep angle in degrees.</summary>
	public class ArcData
	{
		public Vectorf Center { get; set; }

		public float SweepAngle { get; set; }
	}

	/// <summary>Managed 3D contour handed through the native side by handle.</summary>
	public class Contour3d
	{
	}

	/// <summary>Managed 3D contour (single precision) handed through the native side by handle.</summary>
	public class Contour3df
	{
	}

	/// <summary>Managed collision report handed through the native side by handle.</summary>
	public class MeshCollisionReport
	{
	}

	/// <summary>Drives the machine axes of a simulation; handed through the native side by handle.</summary>
	public class AxisController
	{
	}
}
