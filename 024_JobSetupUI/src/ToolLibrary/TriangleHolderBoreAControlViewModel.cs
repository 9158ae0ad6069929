/*
 * Backs a triangle bore holder editor with seven numeric parameters, A to G, tied to one insert.
 * The constructor stores the insert and defaults. CreateHolderSolid packs the values, hand, shank
 * and height into a millimeter TurningSolid, and SetHolderSolidInternal reverses this for a
 * TurningSolid with the same insert. Unlike the round editors, this one exposes no image path.
 */
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
	internal class TriangleHolderBoreAControlViewModel : HolderControlBasisViewModel
	{

		/// <summary>
		/// Each get returns a new one-entry array, whose first entry is passed into
		/// TurningSolidParameters.
		/// </summary>
		public override MeldeRix.TurningSolidType[] HolderType {
			get { return new MeldeRix.TurningSolidType[] { MeldeRix.TurningSolidType.RoundHolderBoreTypeA }; }
		}

		/// <summary>
		/// Set only by the constructor; it both feeds new solids and guards which solids may be
		/// loaded.
		/// </summary>
		private MeldeRix.TurningSolidInsert insert;
		private double a;
		private double b;
		private double c;
		private double d;
		private double e;
		private double f;
		private double g;
		public double A {
			get { return a; }
			set { a = value; OnHolderParameterPropertyChanged("A"); }
		}
		public double B {
			get { return b; }
			set { b = value; OnHolderParameterPropertyChanged("B"); }
		}
		public double C {
			get { return c; }
			set { c = value; OnHolderParameterPropertyChanged("C"); }
		}
		public double D {
			get { return d; }
			set { d = value; OnHolderParameterPropertyChanged("D"); }
		}
		public double E {
			get { return e; }
			set { e = value; OnHolderParameterPropertyChanged("E"); }
		}
		public double F {
			get { return f; }
			set { f = value; OnHolderParameterPropertyChanged("F"); }
		}
		public double G {
			get { return g; }
			set { g = value; OnHolderParameterPropertyChanged("G"); }
		}
		

		public TriangleHolderBoreAControlViewModel(MeldeRix.TurningSolidInsert insert)
			: base()
		{
			this.insert = insert;
			// These starting values skip the setters, so no parameter notifications fire while the
			// object is being built.
			a = 100;
			b = 70;
			c = 26;
			d = 30;
			e = 10;
			f = 10;
			g = 10;
		}

		public override string ToString()
		{
			return "Triangle Holder Bore Type A";
		}

		public override MeldeRix.SolidDefinition CreateHolderSolid(MeldeRix.TurningSolidHand hand, MeldeRix.TurningSolidShank shank, double height)
		{
			var parameters = new MeldeRix.TurningSolidParameters<double>(insert, HolderType.First())
			{
				A = A,
				B = B,
				C = C,
				D = D,
				E = E,
				F = F,
				G = G,
				Hand = hand,
				Shank = shank,
				Height = height
			};

			// The unit is millimeters, so the default C of 26 is handed on as 26 mm.
			return new MeldeRix.TurningSolid(MeldeRix.Unit.Millimeter, parameters);
		}

		protected override void SetHolderSolidInternal(MeldeRix.SolidDefinition solid)
		{
			var t = solid as MeldeRix.TurningSolid;
			// The as-cast gives null for any other solid class. That case, or a different insert,
			// throws before any property is written.
			if (t == null || t.GetInsert() != insert)
				throw new Exception("Invalid Holder Type!");

			this.A = t.GetA();
			this.B = t.GetB();
			this.C = t.GetC();
			this.D = t.GetD();
			this.E = t.GetE();
			this.F = t.GetF();
			this.G = t.GetG();

			// After the seven per-parameter notifications, an empty name signals bindings to
			// re-read all properties.
			OnPropertyChanged(string.Empty);
		}

	}
}
