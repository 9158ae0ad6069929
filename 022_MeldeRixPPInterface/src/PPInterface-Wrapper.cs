/*
 * Declares enumerations that classify moves, links, arcs, tools, spindles and machines; members
 * take implicit integer values counted from zero in declaration order, so reordering them changes
 * those values.
 */
namespace MeldeRix.PPInterface
{
	public enum ArcMoveDirection
	{
		/// <summary>
		/// Undefined is zero, so a default or unset value of this type reads as Undefined.
		/// </summary>
		Undefined,
		Clockwise,
		CounterClockwise
	}

	public enum ArcMoveType
	{
		Undefined,
		Arc,
		Helix
	}

	public enum ClearanceType
	{
		/// <summary>
		/// Has no Undefined member, so a default ClearanceType is Conical.
		/// </summary>
		Conical,
		Cylindrical
	}

	public enum CornerRadiusType
	{
		No,
		Corner,
		Full
	}

	public enum FeedrateMode
	{
		/// <summary>
		/// Zero value, so a default FeedrateMode is InverseTime.
		/// </summary>
		InverseTime,
		UnitsPerMinute,
		UnitsPerRevolution
	}

	public enum LinkType
	{
		Undefined,
		Approach,
		Leadin,
		ConnectionNotClearanceArea,
		ConnectionClearanceArea,
		LeadOut,
		Retract,
		NotALink,
		Rewind,
		RewindApproach,
		RewindRetract
	}

	public enum MachineDefinitionType
	{
		Unknown,
		MillingMachine,
		TurningMachine,
		ContourMachine
	}

	public enum MachiningAxesType
	{
		Undefined,
		TwoAxis,
		ThreeAxis,
		FourAxis,
		FiveAxis,
		SixAxis
	}

	public enum MoveType
	{
		Unknown,
		Cut,
		Link
	}

	public enum RTCPMode
	{
		Disabled,
		On,
		Off,
		MCSCoordinates
	}

	public enum RadiusType
	{
		Full,
		Left,
		Right
	}

	public enum RotationDirectionType
	{
		Clockwise,
		CounterClockwise
	}

	public enum ShaftType
	{
		Cylindrical,
		CylinderCone
	}

	public enum SpindleType
	{
		ToolSpindle,
		WorkpieceSpindle
	}

	public enum ToolType
	{
		/// <summary>
		/// Unknown is zero; the tool kinds run from BullMill at 1 to ChiselingTool at 15.
		/// </summary>
		Unknown,
		BullMill,
		ChamferMill,
		DoveMill,
		Drill,
		EndMill,
		LollipopMill,
		SlotMill,
		SphereMill,
		TaperMill,
		BarrelMill,
		ConvexTipMill,
		GenericRevolvedTool,
		DiamondTurningTool,
		OpticDiamondTool,
		ChiselingTool
	}
}
