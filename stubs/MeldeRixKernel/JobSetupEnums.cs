// Stand-in for enums of the kernel's .NET library that the job setup UI (024) names: the kinds and options of
// tool and holder solids (turning inserts, holders, shanks, grooving, chain saw, optic diamond, corner radius),
// the parts of a tool mesh, how a barrel profile and a flute height are given,
// coordinate axes and the 2D-to-3D mapping of extruded contours. Members are the ones the callers name.
namespace MeldeRix
{
	public enum CornerRadiusType
	{
		None,
		Corner,
		Small,
		Large,
		Full,

		NONE = None,
		BALLEND = Full
	}

	public enum ChainSawType
	{
		Straight,
		Simple,
		Circular
	}

	public enum ChainSawCornerRadiusType
	{
		None,
		Blend
	}

	public enum TurningSolidHand
	{
		NotSet,
		Left,
		Right
	}

	public enum TurningSolidShank
	{
		NotSet,
		Normal,
		Rectangular,
		Round,
		Cylindrical
	}

	/// <summary>The insert (cutting part) of a turning tool, or the holder kind made for it.</summary>
	public enum TurningSolidInsert
	{
		Round,
		Square,
		Triangle,
		Diamond,
		Pentagonal,
		Hexagonal,
		Octagonal,
		Parallelogram,
		Groove,
		RoundInsert,
		SquareInsert,
		TriangularInsert,
		DiamondInsert,
		PentagonalInsert,
		HexagonalInsert,
		OctagonalInsert,
		ParallelogramInsert,
		GrooveInsert,
		ProfileInsert,
		ContourTurningTool,
		RoundTurningHolder,
		SquareTurningHolder,
		DiamondTurningHolder,
		PentagonalTurningHolder,
		HexagonalTurningHolder,
		ParallelogramTurningHolder,
		GrooveTurningHolder,
		HolderLowRightAngle
	}

	/// <summary>The shape family of a turning holder solid.</summary>
	public enum TurningSolidType
	{
		BoreA,
		DiamondHolderBoreB,
		DiamondHolderBoreC,
		GenericA,
		GenericB,
		GenericC,
		GenericD,
		Generic_2,
		Generic_4,
		Generic_5,
		Generic_6,
		Generic_7,
		GroovingHolderGenericB,
		GroovingHolderGenericC,
		RoundHolderBoreTypeA,
		RoundHolderGenericTypeA,
		RoundHolderGenericTypeB,
		OpenContour
	}

	public enum GrooveTurningToolType
	{
		TypeA,
		TypeB,
		TypeC,
		TypeD,
		TypeE,
		RadialGroove,
		AngularGroove,
		Parting,
		AngularParting,
		GrooveAndThreading
	}

	public enum OpticDiamondToolClearanceType
	{
		POSITIVE,
		NEGATIVE
	}

	public enum OpticDiamondToolRadiusType
	{
		ROUND,
		SHARP
	}

	/// <summary>Which part of a tool assembly a mesh is made of.</summary>
	public enum ToolMeshType
	{
		Tool,
		Cutting,
		NonCutting,
		Holder,
		Arbor,
		Tool2,
		subdivided
	}

	/// <summary>How a barrel mill's profile position along the axis is given (ToolAxialPosition.DefinedBy).</summary>
	public enum ProfilePositionByAxial
	{
		Distance,
		ReferenceDiameter
	}

	/// <summary>How a barrel mill's profile position across the axis is given (ToolRadialPosition.DefinedBy).</summary>
	public enum ProfilePositionByRadial
	{
		Distance,
		MaximumDiameter
	}

	/// <summary>How a tool's flute height is given (ToolFluteHeight.DefinedBy).</summary>
	public enum FluteHeightBy
	{
		UpperDiameter,
		Length
	}

	/// <summary>A coordinate axis (the axis a contour is revolved about).</summary>
	public enum Axis
	{
		X,
		Y,
		Z
	}

	/// <summary>How 2D contour coordinates are placed in 3D when a contour is extruded.</summary>
	public enum Map2Dto3D
	{
		XYToXZ
	}
}
