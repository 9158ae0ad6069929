// Stand-in for kernel API parts that the job setup UI (024) uses: the contour turning holder solid and
// tool, the positioned parts of a generic tool (they need Contour2d and TransformationMatrixd).
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	/// <summary>A turning holder solid whose cross section is a contour.</summary>
	public class ContourTurningSolid : SolidDefinition
	{
		readonly Contour2d contour;

		public ContourTurningSolid(Contour2d contour, double height, TurningSolidHand hand, TurningSolidShank shank, Unit unit) : base(unit)
		{
			this.contour = contour;
			Height = height;
			Hand = hand;
			Shank = shank;
		}

		public double Height { get; private set; }
		public TurningSolidHand Hand { get; private set; }
		public TurningSolidShank Shank { get; private set; }

		public Contour2d GetContour() { return contour; }
	}


	public partial class ContourTurningTool
	{
		readonly Contour2d insert;
		readonly double thickness;

		public ContourTurningTool(ToolHolder holder, Contour2d insert, double thickness)
		{
			this.insert = insert;
			this.thickness = thickness;
			Holder = holder;
			Units = (holder != null ? holder.Units : Unit.Metric);
		}

		public double GetThickness() { return thickness; }
		public Contour2d Insert { get { return insert; } }
	}

	public partial class GenericTool
	{
		public partial class NonCuttingPositionedPart
		{
			public NonCuttingPositionedPart(ToolNonCutPart nonCutting, TransformationMatrixd position)
			{
				NonCutting = nonCutting;
				Position = position;
			}

			public ToolNonCutPart NonCutting { get; private set; }
			public TransformationMatrixd Position { get; private set; }
		}

		public partial class CuttingPositionedPart
		{
			public CuttingPositionedPart(ToolCutPart cutting, TransformationMatrixd position)
			{
				Cutting = cutting;
				Position = position;
			}

			public ToolCutPart Cutting { get; private set; }
			public TransformationMatrixd Position { get; private set; }
		}
	}
}
