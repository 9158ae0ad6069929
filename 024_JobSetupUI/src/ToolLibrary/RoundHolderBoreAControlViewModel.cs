/*
 * Backs the round bore holder editor with nine numeric parameters, A to I, and a picture path
 * chosen from the insert's name. The constructor fixes the insert, picks the image and fills in
 * defaults. The parameters then flow out through CreateHolderSolid into a millimeter TurningSolid,
 * or flow in from an existing solid through SetHolderSolidInternal. The insert passed at
 * construction has to match when loading, or the load throws.
 */
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
	internal class RoundHolderBoreAControlViewModel : HolderControlBasisViewModel
	{

		/// <summary>
		/// A fresh single-entry array is returned on every get, and only its first element reaches
		/// the solid parameters.
		/// </summary>
		public override MeldeRix.TurningSolidType[] HolderType {
			get { return new MeldeRix.TurningSolidType[] { MeldeRix.TurningSolidType.RoundHolderBoreTypeA }; }
		}
		
		/// <summary>
		/// Assigned only in the constructor; later calls reuse it both to build solids and to check
		/// loaded ones.
		/// </summary>
		private MeldeRix.TurningSolidInsert insert;
		private string imageSource;
		/// <summary>
		/// The setter is private, so the image is fixed for the life of this instance and only the
		/// constructor assigns it.
		/// </summary>
		public string ImageSource {
			get { return this.imageSource; }
			private set { this.imageSource = value; OnPropertyChanged("ImageSource"); }
		}
		

		private double a;
		private double b;
		private double c;
		private double d;
		private double e;
		private double f;
		private double g;
		private double h;
		private double i;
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
		public double H {
			get { return h; }
			set { h = value; OnHolderParameterPropertyChanged("H"); }
		}
		public double I {
			get { return i; }
			set { i = value; OnHolderParameterPropertyChanged("I"); }
		}
		
		public RoundHolderBoreAControlViewModel(MeldeRix.TurningSolidInsert insert)
			: base()
		{
			this.insert = insert;
			var insertName = GetInsertName(insert);
			// This is a WPF pack URI into the JobSetupUI assembly's resources; for an insert name
			// N it ends in N_holder_bore_1.gif.
			this.ImageSource = string.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_bore_1.gif", insertName);

			// The nine defaults are written to the fields rather than through the setters, so
			// construction raises no per-parameter notifications.
			a = 100;
			b = 70;
			c = 26;
			d = 30;
			e = 20;
			f = 20;
			g = 3;
			h = 3;
			i = 20;
		}

		public override string ToString()
		{
			return "Round Holder Bore Type A";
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
				H = H,
				I = I,
				Hand = hand,
				Shank = shank,
				Height = height
			};

			return new MeldeRix.TurningSolid(MeldeRix.Unit.Millimeter, parameters);
		}

		protected override void SetHolderSolidInternal(MeldeRix.SolidDefinition solid)
		{
			var t = solid as MeldeRix.TurningSolid;
			// If the cast fails, t is null. That case and a mismatched insert both raise the
			// exception before any property changes.
			if (t == null || t.GetInsert() != insert)
				throw new Exception("Invalid Holder Type!");

			this.A = t.GetA();
			this.B = t.GetB();
			this.C = t.GetC();
			this.D = t.GetD();
			this.E = t.GetE();
			this.F = t.GetF();
			this.G = t.GetG();
			this.H = t.GetH();
			this.I = t.GetI();

			// After nine separate setter notifications, the empty property name asks bindings to
			// refresh everything at once.
			OnPropertyChanged(string.Empty);
		}

	}
}
