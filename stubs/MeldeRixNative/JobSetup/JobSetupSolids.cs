// Stand-in for kernel API types that the job setup UI (024) builds tools and holders from and that are defined
// nowhere in 020: the holder solids of turning tools (TurningSolid with its parameters), a
// solid made of a mesh, tool parts, holder and arbor, a shoulder extension and a radial profile position. They keep
// the values they are made from and give them back. SolidDefinition stands here as 020 defines it nowhere.
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	/// <summary>A solid of a tool, holder, arbor or part, in its unit.</summary>
	public abstract partial class SolidDefinition : IDisposable
	{
		protected SolidDefinition(Unit unit)
		{
			Units = unit;
		}

		public Unit Units { get; private set; }

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>The dimensions of a turning holder solid: the letters of its drawing, hand, shank and height.</summary>
	public class TurningSolidParameters<T>
	{
		public TurningSolidParameters(TurningSolidInsert insert, TurningSolidType type)
		{
			Insert = insert;
			Type = type;
		}

		public TurningSolidInsert Insert { get; private set; }
		public TurningSolidType Type { get; private set; }
		public T A { get; set; }
		public T B { get; set; }
		public T C { get; set; }
		public T D { get; set; }
		public T E { get; set; }
		public T F { get; set; }
		public T G { get; set; }
		public T H { get; set; }
		public T I { get; set; }
		public TurningSolidHand Hand { get; set; }
		public TurningSolidShank Shank { get; set; }
		public T Height { get; set; }
	}

	/// <summary>A parametric turning holder (or insert) solid.</summary>
	public class TurningSolid : SolidDefinition
	{
		readonly TurningSolidParameters<double> parameters;

		public TurningSolid(Unit unit) : this(unit, TurningSolidInsert.Round)
		{
		}

		public TurningSolid(Unit unit, TurningSolidInsert insert) : this(unit, new TurningSolidParameters<double>(insert, TurningSolidType.GenericA))
		{
		}

		public TurningSolid(Unit unit, TurningSolidParameters<double> parameters) : base(unit)
		{
			this.parameters = parameters;
		}

		public TurningSolidInsert GetInsert() { return parameters.Insert; }
		// The kernel names it so (it hides object.GetType).
		public new TurningSolidType GetType() { return parameters.Type; }
		public double GetA() { return parameters.A; }
		public double GetB() { return parameters.B; }
		public double GetC() { return parameters.C; }
		public double GetD() { return parameters.D; }
		public double GetE() { return parameters.E; }
		public double GetF() { return parameters.F; }
		public double GetG() { return parameters.G; }
		public double GetH() { return parameters.H; }
		public double GetI() { return parameters.I; }
		public TurningSolidHand GetHand() { return parameters.Hand; }
		public TurningSolidShank GetShank() { return parameters.Shank; }
		public double GetHeight() { return parameters.Height; }
	}

	/// <summary>A solid given by its surface mesh.</summary>
	public class MeshSolid : SolidDefinition
	{
		readonly Meshd mesh;

		public MeshSolid(Meshd mesh) : base(mesh.Unit)
		{
			this.mesh = mesh;
		}

		public Meshd GetMesh() { return mesh; }
	}

	/// <summary>A part of a tool made of one solid.</summary>
	public abstract class ToolBasePart
	{
		protected ToolBasePart(SolidDefinition solid)
		{
			Solid = solid;
		}

		public SolidDefinition Solid { get; private set; }
	}

	/// <summary>A part of a tool that cuts.</summary>
	public class ToolCutPart : ToolBasePart
	{
		public ToolCutPart(SolidDefinition solid) : base(solid)
		{
		}
	}

	/// <summary>A part of a tool that does not cut (shaft, neck).</summary>
	public class ToolNonCutPart : ToolBasePart
	{
		public ToolNonCutPart(SolidDefinition solid) : base(solid)
		{
		}
	}

	/// <summary>The holder a tool sits in: a solid, or nothing (then only its unit).</summary>
	public class ToolHolder
	{
		public ToolHolder(Unit unit)
		{
			Units = unit;
		}

		public ToolHolder(SolidDefinition solid) : this(solid.Units)
		{
			Solid = solid;
		}

		public SolidDefinition Solid { get; private set; }
		public Unit Units { get; private set; }
	}

	/// <summary>The arbor between holder and tool: a solid, or nothing (then only its unit).</summary>
	public class ToolArbor
	{
		public ToolArbor(Unit unit)
		{
			Units = unit;
		}

		public ToolArbor(SolidDefinition solid) : this(solid.Units)
		{
			Solid = solid;
		}

		public SolidDefinition Solid { get; private set; }
		public Unit Units { get; private set; }
	}

	/// <summary>A widened shoulder above a tool's flutes: its diameter and the length from the tool's base.</summary>
	public class ShoulderExtension
	{
		readonly double diameter;
		readonly double baseLength;

		public ShoulderExtension(double diameter, double baseLength, Unit unit)
		{
			this.diameter = diameter;
			this.baseLength = baseLength;
			Units = unit;
		}

		public Unit Units { get; private set; }
		public double GetDiameter() { return diameter; }
		public double GetBaseLength() { return baseLength; }
	}

	/// <summary>Where a barrel mill's profile sits across the axis: by a distance or by the maximum diameter.</summary>
	public class ToolRadialPosition
	{
		public ToolRadialPosition(Unit unit)
		{
			Units = unit;
		}

		public Unit Units { get; private set; }
		public ProfilePositionByRadial DefinedBy { get; set; }
		public double Value { get; set; }
	}
}
