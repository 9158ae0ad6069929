/*
 * Gives a round generic holder editor five numeric parameters, A to E, plus a picture path taken
 * from the insert's name. The constructor binds everything to one insert. CreateHolderSolid turns
 * the values into a millimeter TurningSolid of the type in HolderType. SetHolderSolidInternal
 * copies values back only from a TurningSolid with the same insert.
 */
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
	internal class RoundHolderGenericAControlViewModel : HolderControlBasisViewModel
	{

		/// <summary>
		/// Each read allocates a new array holding one type, and CreateHolderSolid uses First() to
		/// pick it.
		/// </summary>
		public override MeldeRix.TurningSolidType[] HolderType {
			get { return new MeldeRix.TurningSolidType[] { MeldeRix.TurningSolidType.RoundHolderGenericTypeA }; }
		}
		
		private MeldeRix.TurningSolidInsert insert;
		private string imageSource;
		public string ImageSource {
			get { return this.imageSource; }
			// Only the constructor calls this private setter, and it raises a plain property
			// notification, not the holder-parameter one.
			private set { this.imageSource = value; OnPropertyChanged("ImageSource"); }
		}
		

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
		
		public RoundHolderGenericAControlViewModel(MeldeRix.TurningSolidInsert insert)
			: base()
		{
			this.insert = insert;
			var insertName = GetInsertName(insert);
			// The pack URI points into the JobSetupUI assembly's resources. An insert name N
			// yields N_holder_generic_1.gif.
			this.ImageSource = string.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_1.gif", insertName);

			// The defaults bypass the setters, so setting up starting values fires no
			// parameter-change events.
			a = 100;
			b = 30;
			c = 30;
			d = 8;
			e = 45;
		}

		public override string ToString()
		{
			return "Round Holder Generic Type A";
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

			// The values are interpreted in millimeters; the default D of 8 becomes 8 mm.
			return new MeldeRix.TurningSolid(MeldeRix.Unit.Millimeter, parameters);
		}

		protected override void SetHolderSolidInternal(MeldeRix.SolidDefinition solid)
		{
			var t = solid as MeldeRix.TurningSolid;
			// A solid that is not a TurningSolid leaves t null. That case and an insert mismatch
			// both throw before any value is assigned.
			if (t == null || t.GetInsert() != insert)
				throw new Exception("Invalid Holder Type!");

			this.A = t.GetA();
			this.B = t.GetB();
			this.C = t.GetC();
			this.D = t.GetD();
			this.E = t.GetE();

			// By the INotifyPropertyChanged convention, an empty name signals that all properties
			// may have changed.
			OnPropertyChanged(string.Empty);
		}

	}
}
