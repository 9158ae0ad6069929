/*
 * Keeps five numeric holder parameters, A to E, for one insert, and turns them into a millimeter
 * TurningSolid or reads them back from one. The constructor stores the insert and the starting
 * values. CreateHolderSolid packs the current values with the hand, shank and height it is given.
 * SetHolderSolidInternal accepts only a TurningSolid built for the same insert before it copies
 * the values back.
 */
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
	internal class GroovingHolderGenericAControlViewModel : HolderControlBasisViewModel
	{

		/// <summary>
		/// A new one-element array is built on each read, and CreateHolderSolid takes its first
		/// entry as the solid type.
		/// </summary>
		public override MeldeRix.TurningSolidType[] HolderType {
			get { return new MeldeRix.TurningSolidType[] { MeldeRix.TurningSolidType.RoundHolderGenericTypeA }; }
		}

		private MeldeRix.TurningSolidInsert insert;
		private double a;
		private double b;
		private double c;
		private double d;
		private double e;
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

		public GroovingHolderGenericAControlViewModel(MeldeRix.TurningSolidInsert insert)
			: base()
		{
			this.insert = insert;
			// The defaults are written to the fields directly, so no parameter-change notification
			// fires during construction.
			a = 100;
			b = 30;
			c = 26;
			d = 6;
			e = 45;
		}

		public override string ToString()
		{
			return "Grooving Holder Generic Type A";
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
				Hand = hand,
				Shank = shank,
				Height = height
			};

			// With the millimeter unit, the default A of 100 is passed on as 100 mm.
			return new MeldeRix.TurningSolid(MeldeRix.Unit.Millimeter, parameters);
		}

		protected override void SetHolderSolidInternal(MeldeRix.SolidDefinition solid)
		{
			var t = solid as MeldeRix.TurningSolid;
			// A null argument, another SolidDefinition subclass, or a solid for a different insert
			// all throw before any value is overwritten.
			if (t == null || t.GetInsert() != insert)
				throw new Exception("Invalid Holder Type!");
			
			this.A = t.GetA();
			this.B = t.GetB();
			this.C = t.GetC();
			this.D = t.GetD();
			this.E = t.GetE();
			

			// The empty name tells bindings, by the INotifyPropertyChanged convention, that every
			// property may have changed.
			OnPropertyChanged(string.Empty);
		}
	}
}
