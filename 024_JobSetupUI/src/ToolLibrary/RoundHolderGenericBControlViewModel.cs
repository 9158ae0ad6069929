/*
 * Holds six numeric parameters, A to F, for a round generic type B holder of one insert, along
 * with a picture path derived from the insert's name. Construction sets the insert, the image and
 * the defaults. CreateHolderSolid exports the current values, together with the caller's hand,
 * shank and height, as a millimeter TurningSolid. SetHolderSolidInternal imports values from a
 * TurningSolid only when its insert matches the stored one.
 */
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
	internal class RoundHolderGenericBControlViewModel : HolderControlBasisViewModel
	{

		/// <summary>
		/// The getter creates a one-element array each time, and only that first element is used
		/// when building a solid.
		/// </summary>
		public override MeldeRix.TurningSolidType[] HolderType {
			get { return new MeldeRix.TurningSolidType[] { MeldeRix.TurningSolidType.RoundHolderGenericTypeB }; }
		}
		
		private MeldeRix.TurningSolidInsert insert;
		private string imageSource;
		/// <summary>
		/// Fixed after construction because the setter is private. Changing it raises an ordinary
		/// property notification.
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
		
		public RoundHolderGenericBControlViewModel(MeldeRix.TurningSolidInsert insert)
			: base()
		{
			this.insert = insert;
			this.insert = insert;
			var insertName = GetInsertName(insert);
			// This is a resource pack URI in the JobSetupUI assembly. For an insert name N the
			// file is N_holder_generic_2.gif.
			this.ImageSource = string.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_2.gif", insertName);

			// Writing to the fields directly keeps construction free of parameter-change
			// notifications. F starts at 26, and the rest match the type A defaults.
			a = 100;
			b = 30;
			c = 30;
			d = 8;
			e = 45;
			f = 26;
		}

		public override string ToString()
		{
			return "Round Holder Generic Type B";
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
				Hand = hand,
				Shank = shank,
				Height = height
			};

			// Every value is tagged as millimeters, so the default E of 45 is passed on unchanged
			// under that unit.
			return new MeldeRix.TurningSolid(MeldeRix.Unit.Millimeter, parameters);
		}

		protected override void SetHolderSolidInternal(MeldeRix.SolidDefinition solid)
		{
			var t = solid as MeldeRix.TurningSolid;
			// A wrong subclass, a null argument or a foreign insert all throw before A to F are
			// touched.
			if (t == null || t.GetInsert() != insert)
				throw new Exception("Invalid Holder Type!");

			this.A = t.GetA();
			this.B = t.GetB();
			this.C = t.GetC();
			this.D = t.GetD();
			this.E = t.GetE();
			this.F = t.GetF();

			// Once the six setters have each reported, the empty name tells listeners that every
			// property may have changed.
			OnPropertyChanged(string.Empty);
		}

	}
}
