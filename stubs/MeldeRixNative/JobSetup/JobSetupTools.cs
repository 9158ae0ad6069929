// Stand-in for the kernel's tool classes as the job setup UI (024) builds and reads them: each tool keeps the
// holder, arbor, unit and dimensions it was made with and gives them back (the kernel would also build the tool's
// solids from them). Partial halves of 020's tool classes, which need the word `partial` in misc/galtaRen.cs,
// detail/MeldeRix.InteropServices.cs, Tool.cs, MissingTypes.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MeldeRix
{
	public partial class Tool
	{
		/// <summary>The holder the tool was made with (may be null).</summary>
		public ToolHolder Holder { get; protected set; }

		/// <summary>The arbor the tool was made with (may be null).</summary>
		public ToolArbor Arbor { get; protected set; }

		/// <summary>The unit of the tool's dimensions.</summary>
		public Unit Units { get; protected set; }

		protected double fluteLengthValue;
		protected double shoulderLengthValue;

		public double GetFluteLength() { return fluteLengthValue; }

		/// <summary>Flute and shoulder (shaft) together.</summary>
		public double GetOverallLength() { return fluteLengthValue + shoulderLengthValue; }

		/// <summary>The length of the chosen parts: Flute is the cutting length, Shank the shoulder (shaft) above it.</summary>
		public double GetToolPartLength(ToolPartFlags parts)
		{
			double length = 0;
			if ((parts & ToolPartFlags.Flute) != 0)
				length += fluteLengthValue;
			if ((parts & ToolPartFlags.Shank) != 0)
				length += shoulderLengthValue;
			return length;
		}
	}

	/// <summary>Parts of a tool assembly whose length GetToolPartLength adds up.</summary>
	[Flags]
	public enum ToolPartFlags
	{
		None = 0,
		Flute = 1,
		Shank = 2,
		Holder = 4,
		Arbor = 8
	}

	public partial class RevolvedTool
	{
		protected double toolDiameterValue;

		public double GetToolDiameter() { return toolDiameterValue; }
	}

	public partial class EndMill
	{
		readonly double diameter;
		readonly double fluteLength;
		readonly double shoulderLength;
		readonly ShoulderExtension shoulder;

		public EndMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public EndMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, ShoulderExtension shoulder, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class Drill
	{
		readonly double diameter;
		readonly double fluteLength;
		readonly double shoulderLength;
		readonly double tipAngle;
		readonly ShoulderExtension shoulder;

		public Drill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double tipAngle, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.tipAngle = tipAngle;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public Drill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double tipAngle, ShoulderExtension shoulder, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.tipAngle = tipAngle;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public double GetTipAngle() { return tipAngle; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class BullMill
	{
		readonly double cornerRadius;
		readonly double diameter;
		readonly double fluteLength;
		readonly double shoulderLength;
		readonly ShoulderExtension shoulder;

		public BullMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public BullMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, ShoulderExtension shoulder, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public double GetCornerRadius() { return cornerRadius; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class SphereMill
	{
		readonly double diameter;
		readonly double fluteLength;
		readonly double shoulderLength;
		readonly ShoulderExtension shoulder;

		public SphereMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public SphereMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, ShoulderExtension shoulder, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class LollipopMill
	{
		readonly double diameter;
		readonly double fluteLength;
		readonly double outsideDiameter;
		readonly double shoulderLength;
		readonly ShoulderExtension shoulder;

		public LollipopMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double outsideDiameter, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.outsideDiameter = outsideDiameter;
			this.shoulderLength = shoulderLength;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public LollipopMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double outsideDiameter, ShoulderExtension shoulder, Unit units)
		{
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.outsideDiameter = outsideDiameter;
			this.shoulderLength = shoulderLength;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public double GetOutsideDiameter() { return outsideDiameter; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class ChamferMill
	{
		readonly double cornerRadius;
		readonly CornerRadiusType cornerRadiusType;
		readonly double diameter;
		readonly double fluteLength;
		readonly double outsideDiameter;
		readonly double shoulderLength;
		readonly double taperAngle;
		readonly ShoulderExtension shoulder;

		public ChamferMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, CornerRadiusType cornerRadiusType, double outsideDiameter, double taperAngle, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.outsideDiameter = outsideDiameter;
			this.shoulderLength = shoulderLength;
			this.taperAngle = taperAngle;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public ChamferMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, CornerRadiusType cornerRadiusType, double outsideDiameter, double taperAngle, ShoulderExtension shoulder, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.outsideDiameter = outsideDiameter;
			this.shoulderLength = shoulderLength;
			this.taperAngle = taperAngle;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public double GetCornerRadius() { return cornerRadius; }
		public CornerRadiusType GetCornerRadiusType() { return cornerRadiusType; }
		public double GetOutsideDiameter() { return outsideDiameter; }
		public double GetTaperAngle() { return taperAngle; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class DoveMill
	{
		readonly double cornerRadius;
		readonly CornerRadiusType cornerRadiusType;
		readonly double diameter;
		readonly double fluteLength;
		readonly double shoulderLength;
		readonly double taperAngle;
		readonly ShoulderExtension shoulder;

		public DoveMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, CornerRadiusType cornerRadiusType, double taperAngle, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.taperAngle = taperAngle;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public DoveMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, CornerRadiusType cornerRadiusType, double taperAngle, ShoulderExtension shoulder, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.taperAngle = taperAngle;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public double GetCornerRadius() { return cornerRadius; }
		public CornerRadiusType GetCornerRadiusType() { return cornerRadiusType; }
		public double GetTaperAngle() { return taperAngle; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class TaperMill
	{
		readonly double cornerRadius;
		readonly CornerRadiusType cornerRadiusType;
		readonly double diameter;
		readonly double fluteLength;
		readonly double shoulderLength;
		readonly double taperAngle;
		readonly ShoulderExtension shoulder;

		public TaperMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, CornerRadiusType cornerRadiusType, double taperAngle, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.taperAngle = taperAngle;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public TaperMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, CornerRadiusType cornerRadiusType, double taperAngle, ShoulderExtension shoulder, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.taperAngle = taperAngle;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public double GetCornerRadius() { return cornerRadius; }
		public CornerRadiusType GetCornerRadiusType() { return cornerRadiusType; }
		public double GetTaperAngle() { return taperAngle; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class ConvexTipMill
	{
		readonly double convexTipRadius;
		readonly double cornerRadius;
		readonly double diameter;
		readonly double flatnessDiameter;
		readonly double fluteLength;
		readonly double shoulderLength;
		readonly ShoulderExtension shoulder;

		public ConvexTipMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, double convexTipRadius, double flatnessDiameter, Unit units)
		{
			this.convexTipRadius = convexTipRadius;
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.flatnessDiameter = flatnessDiameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public ConvexTipMill(double diameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, double convexTipRadius, double flatnessDiameter, ShoulderExtension shoulder, Unit units)
		{
			this.convexTipRadius = convexTipRadius;
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.flatnessDiameter = flatnessDiameter;
			this.fluteLength = fluteLength;
			this.shoulderLength = shoulderLength;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = diameter;
		}

		public double GetShoulderLength() { return shoulderLength; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetConvexTipRadius() { return convexTipRadius; }
		public double GetFlatnessRadius() { return flatnessDiameter; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class BarrelMill
	{
		readonly double cornerRadius;
		readonly double fluteLength;
		readonly double maximumDiameter;
		readonly double profileRadius;
		readonly double shoulderLength;
		readonly double upperDiameter;
		readonly ShoulderExtension shoulder;

		public BarrelMill(double upperDiameter, double maximumDiameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, double profileRadius, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.fluteLength = fluteLength;
			this.maximumDiameter = maximumDiameter;
			this.profileRadius = profileRadius;
			this.shoulderLength = shoulderLength;
			this.upperDiameter = upperDiameter;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = maximumDiameter;
		}

		public BarrelMill(double upperDiameter, double maximumDiameter, ToolHolder holder, double shoulderLength, double fluteLength, ToolArbor arbor, double cornerRadius, double profileRadius, ShoulderExtension shoulder, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.fluteLength = fluteLength;
			this.maximumDiameter = maximumDiameter;
			this.profileRadius = profileRadius;
			this.shoulderLength = shoulderLength;
			this.upperDiameter = upperDiameter;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = maximumDiameter;
		}

		public double GetUpperDiameter() { return upperDiameter; }
		public double GetShoulderLength() { return shoulderLength; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetProfileRadius() { return profileRadius; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class BarrelAdvancedMill
	{
		readonly ToolAxialPosition axialPosition;
		readonly double cornerRadius;
		readonly CornerRadiusType cornerRadiusType;
		readonly ToolFluteHeight fluteHeight;
		readonly double profileRadius;
		readonly ToolRadialPosition radialPosition;
		readonly double shoulderLength;
		readonly ShoulderExtension shoulder;

		public BarrelAdvancedMill(ToolFluteHeight fluteHeight, ToolAxialPosition axialPosition, ToolRadialPosition radialPosition, CornerRadiusType cornerRadiusType, double cornerRadius, double shoulderLength, double profileRadius, ToolHolder holder, ToolArbor arbor, Unit units)
		{
			this.axialPosition = axialPosition;
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.fluteHeight = fluteHeight;
			this.profileRadius = profileRadius;
			this.radialPosition = radialPosition;
			this.shoulderLength = shoulderLength;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteHeight.DefinedBy == FluteHeightBy.Length ? fluteHeight.Value : 0;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = radialPosition.DefinedBy == ProfilePositionByRadial.MaximumDiameter ? radialPosition.Value : 0;
		}

		public BarrelAdvancedMill(ToolFluteHeight fluteHeight, ToolAxialPosition axialPosition, ToolRadialPosition radialPosition, CornerRadiusType cornerRadiusType, double cornerRadius, double shoulderLength, double profileRadius, ToolHolder holder, ToolArbor arbor, ShoulderExtension shoulder, Unit units)
		{
			this.axialPosition = axialPosition;
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.fluteHeight = fluteHeight;
			this.profileRadius = profileRadius;
			this.radialPosition = radialPosition;
			this.shoulderLength = shoulderLength;
			this.shoulder = shoulder;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteHeight.DefinedBy == FluteHeightBy.Length ? fluteHeight.Value : 0;
			shoulderLengthValue = shoulderLength;
			toolDiameterValue = radialPosition.DefinedBy == ProfilePositionByRadial.MaximumDiameter ? radialPosition.Value : 0;
		}

		public ToolFluteHeight GetFluteHeightDefinition() { return fluteHeight; }
		public ToolAxialPosition GetAxialPositionDefinition() { return axialPosition; }
		public ToolRadialPosition GetRadialPositionDefinition() { return radialPosition; }
		public CornerRadiusType GetCornerRadiusType() { return cornerRadiusType; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetShoulderLength() { return shoulderLength; }
		public double GetProfileRadius() { return profileRadius; }
		public double GetUpperDiameter() { return fluteHeight.DefinedBy == FluteHeightBy.UpperDiameter ? fluteHeight.Value : 0; }
		public double GetReferenceDiameter() { return axialPosition.DefinedBy == ProfilePositionByAxial.ReferenceDiameter ? axialPosition.Value : 0; }
		public double GetAxialDistance() { return axialPosition.DefinedBy == ProfilePositionByAxial.Distance ? axialPosition.Value : 0; }
		public double GetRadialDistance() { return radialPosition.DefinedBy == ProfilePositionByRadial.Distance ? radialPosition.Value : 0; }
		public bool HasAdvancedShoulder { get { return shoulder != null; } }
		public ShoulderExtension AdvancedShoulder { get { return shoulder; } }
	}

	public partial class SlotMill
	{
		readonly double cornerRadius;
		readonly CornerRadiusType cornerRadiusType;
		readonly double diameter;
		readonly double fluteLength;

		public SlotMill(double diameter, ToolHolder holder, double fluteLength, ToolArbor arbor, double cornerRadius, CornerRadiusType cornerRadiusType, Unit units)
		{
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.diameter = diameter;
			this.fluteLength = fluteLength;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = fluteLength;
			toolDiameterValue = diameter;
		}

		public double GetCornerRadius() { return cornerRadius; }
		public CornerRadiusType GetCornerRadiusType() { return cornerRadiusType; }
	}

	public partial class ChainSawTool
	{
		readonly double bladeLength;
		readonly double bladeThickness;
		readonly double bladeWidth;
		readonly ChainSawType chainSawType;
		readonly double cornerRadius;
		readonly ChainSawCornerRadiusType cornerRadiusType;
		readonly double straightBladeLength;
		readonly double upperWidth;

		public ChainSawTool(ToolHolder holder, double cornerRadius, ChainSawCornerRadiusType cornerRadiusType, ChainSawType chainSawType, double bladeWidth, double bladeThickness, double bladeLength, double straightBladeLength, double upperWidth, Unit units)
		{
			this.bladeLength = bladeLength;
			this.bladeThickness = bladeThickness;
			this.bladeWidth = bladeWidth;
			this.chainSawType = chainSawType;
			this.cornerRadius = cornerRadius;
			this.cornerRadiusType = cornerRadiusType;
			this.straightBladeLength = straightBladeLength;
			this.upperWidth = upperWidth;
			Holder = holder;
			Units = units;
			fluteLengthValue = bladeLength;
		}

		public double GetCornerRadius() { return cornerRadius; }
		public ChainSawCornerRadiusType GetCornerRadiusType() { return cornerRadiusType; }
		public ChainSawType GetChainSawType() { return chainSawType; }
		public double GetBladeWidth() { return bladeWidth; }
		public double GetBladeThickness() { return bladeThickness; }
		public double GetBladeLength() { return bladeLength; }
		public double GetStraightBladeLength() { return straightBladeLength; }
		public double GetUpperWidth() { return upperWidth; }
	}

	public partial class OpticDiamondTool
	{
		readonly double clearanceAngle;
		readonly OpticDiamondToolClearanceType clearanceType;
		readonly double includedAngle;
		readonly double length;
		readonly double radius;
		readonly OpticDiamondToolRadiusType radiusType;
		readonly double rakeAngle;
		readonly double thickness;
		readonly double width;

		public OpticDiamondTool(ToolHolder holder, ToolArbor arbor, double radius, double includedAngle, OpticDiamondToolClearanceType clearanceType, double clearanceAngle, double rakeAngle, OpticDiamondToolRadiusType radiusType, double length, double width, double thickness, Unit units)
		{
			this.clearanceAngle = clearanceAngle;
			this.clearanceType = clearanceType;
			this.includedAngle = includedAngle;
			this.length = length;
			this.radius = radius;
			this.radiusType = radiusType;
			this.rakeAngle = rakeAngle;
			this.thickness = thickness;
			this.width = width;
			Holder = holder;
			Arbor = arbor;
			Units = units;
			fluteLengthValue = length;
		}

		public double GetRadius() { return radius; }
		public double GetIncludedAngle() { return includedAngle; }
		public OpticDiamondToolClearanceType GetClearanceType() { return clearanceType; }
		public double GetClearanceAngle() { return clearanceAngle; }
		public double GetRakeAngle() { return rakeAngle; }
		public OpticDiamondToolRadiusType GetRadiusType() { return radiusType; }
		public double GetLength() { return length; }
		public double GetWidth() { return width; }
		public double GetThickness() { return thickness; }
	}

	public partial class TriangleTurningTool
	{
		readonly double cornerRadius;
		readonly double diameter;
		readonly double thickness;

		public TriangleTurningTool(ToolHolder holder, double thickness, double cornerRadius, double diameter)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetInscribedCircleDiameter() { return diameter; }
	}

	public partial class SquareTurningTool
	{
		readonly double cornerRadius;
		readonly double diameter;
		readonly double thickness;

		public SquareTurningTool(ToolHolder holder, double thickness, double cornerRadius, double diameter)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetInscribedCircleDiameter() { return diameter; }
	}

	public partial class PentagonalTurningTool
	{
		readonly double cornerRadius;
		readonly double diameter;
		readonly double thickness;

		public PentagonalTurningTool(ToolHolder holder, double thickness, double cornerRadius, double diameter)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetInscribedCircleDiameter() { return diameter; }
	}

	public partial class HexagonalTurningTool
	{
		readonly double cornerRadius;
		readonly double diameter;
		readonly double thickness;

		public HexagonalTurningTool(ToolHolder holder, double thickness, double cornerRadius, double diameter)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetInscribedCircleDiameter() { return diameter; }
	}

	public partial class OctagonalTurningTool
	{
		readonly double cornerRadius;
		readonly double diameter;
		readonly double thickness;

		public OctagonalTurningTool(ToolHolder holder, double thickness, double cornerRadius, double diameter)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetInscribedCircleDiameter() { return diameter; }
	}

	public partial class DiamondTurningTool
	{
		readonly double cornerRadius;
		readonly double diameter;
		readonly double formAngle;
		readonly double thickness;

		public DiamondTurningTool(ToolHolder holder, double thickness, double cornerRadius, double diameter, double formAngle)
		{
			this.cornerRadius = cornerRadius;
			this.diameter = diameter;
			this.formAngle = formAngle;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetInscribedCircleDiameter() { return diameter; }
		public double GetFormAngle() { return formAngle; }
	}

	public partial class ParallelogramTurningTool
	{
		readonly double cornerRadius;
		readonly double formAngle;
		readonly double length;
		readonly double thickness;
		readonly double width;

		public ParallelogramTurningTool(ToolHolder holder, double thickness, double cornerRadius, double formAngle, double width, double length)
		{
			this.cornerRadius = cornerRadius;
			this.formAngle = formAngle;
			this.length = length;
			this.thickness = thickness;
			this.width = width;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetFormAngle() { return formAngle; }
		public double GetWidth() { return width; }
		public double GetLength() { return length; }
	}

	public partial class RoundTurningTool
	{
		readonly double diameter;
		readonly double thickness;

		public RoundTurningTool(ToolHolder holder, double thickness, double diameter)
		{
			this.diameter = diameter;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public double GetDiameter() { return diameter; }
	}

	public partial class GrooveTurningTool
	{
		readonly double a;
		readonly double b;
		readonly double c;
		readonly double cornerRadius;
		readonly double d;
		readonly double e;
		readonly GrooveTurningToolType grooveTurningToolType;
		readonly double thickness;

		public GrooveTurningTool(ToolHolder holder, double thickness, GrooveTurningToolType grooveTurningToolType, double cornerRadius, double a, double b, double c, double d, double e)
		{
			this.a = a;
			this.b = b;
			this.c = c;
			this.cornerRadius = cornerRadius;
			this.d = d;
			this.e = e;
			this.grooveTurningToolType = grooveTurningToolType;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public GrooveTurningToolType GetGrooveTurningToolType() { return grooveTurningToolType; }
		public double GetCornerRadius() { return cornerRadius; }
		public double GetA() { return a; }
		public double GetB() { return b; }
		public double GetC() { return c; }
		public double GetD() { return d; }
		public double GetE() { return e; }
	}

	/// <summary>How a barrel mill's flute height is given: by its length or by the upper diameter.</summary>
	public partial class ToolFluteHeight
	{
		public ToolFluteHeight(Unit unit)
		{
			Units = unit;
		}

		public Unit Units { get; private set; }
		public FluteHeightBy DefinedBy { get; set; }
		public double Value { get; set; }
	}

	/// <summary>Where a barrel mill's profile sits along the axis: by a distance or by a reference diameter.</summary>
	public partial class ToolAxialPosition
	{
		public ToolAxialPosition(Unit unit)
		{
			Units = unit;
		}

		public Unit Units { get; private set; }
		public ProfilePositionByAxial DefinedBy { get; set; }
		public double Value { get; set; }
	}

	/// <summary>A revolved tool made of parts (cutting and non-cutting solids).</summary>
	public partial class GenericRevolvedTool
	{
		readonly List<ToolBasePart> parts;

		public GenericRevolvedTool(ToolHolder holder, ToolArbor arbor, List<ToolBasePart> parts, Unit units)
		{
			this.parts = new List<ToolBasePart>(parts);
			Holder = holder;
			Arbor = arbor;
			Units = units;
		}

		/// <summary>The cutting parts, each with its offset along the tool axis (0: the stand-in places none).</summary>
		public List<KeyValuePair<ToolBasePart, double>> GetCuttingContour()
		{
			return parts.OfType<ToolCutPart>().Select(p => new KeyValuePair<ToolBasePart, double>(p, 0)).ToList();
		}
	}

	/// <summary>An extruded tool made of parts (cutting and non-cutting solids).</summary>
	public partial class GenericExtrudedTool
	{
		readonly List<ToolBasePart> parts;

		public GenericExtrudedTool(ToolHolder holder, ToolArbor arbor, List<ToolBasePart> parts, Unit units)
		{
			this.parts = new List<ToolBasePart>(parts);
			Holder = holder;
			Arbor = arbor;
			Units = units;
		}

		/// <summary>The cutting parts, each with its offset along the tool axis (0: the stand-in places none).</summary>
		public List<KeyValuePair<ToolBasePart, double>> GetCuttingContour()
		{
			return parts.OfType<ToolCutPart>().Select(p => new KeyValuePair<ToolBasePart, double>(p, 0)).ToList();
		}
	}

	/// <summary>A tool put together from positioned holder, arbor, non-cutting and cutting parts.</summary>
	public partial class GenericTool
	{
		public GenericTool(IEnumerable<HolderPositionedPart> holders, IEnumerable<ArborPositionedPart> arbors, IEnumerable<NonCuttingPositionedPart> nonCuttingGroup, IEnumerable<CuttingPositionedPart> cuttingGroup, Unit units)
		{
			HolderGroup = holders.ToList();
			ArborGroup = arbors.ToList();
			NonCuttingGroup = nonCuttingGroup.ToList();
			CuttingGroup = cuttingGroup.ToList();
			Holder = HolderGroup.Select(h => h.Holder).FirstOrDefault();
			Arbor = ArborGroup.Select(a => a.Arbor).FirstOrDefault();
			Units = units;
		}

		public List<HolderPositionedPart> HolderGroup { get; private set; }
		public List<ArborPositionedPart> ArborGroup { get; private set; }
		public List<NonCuttingPositionedPart> NonCuttingGroup { get; private set; }
		public List<CuttingPositionedPart> CuttingGroup { get; private set; }

		public partial class HolderPositionedPart
		{
			public HolderPositionedPart(ToolHolder holder)
			{
				Holder = holder;
			}

			public ToolHolder Holder { get; private set; }
		}

		public partial class ArborPositionedPart
		{
			public ArborPositionedPart(ToolArbor arbor)
			{
				Arbor = arbor;
			}

			public ToolArbor Arbor { get; private set; }
		}

	}
}
