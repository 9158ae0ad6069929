/*
 * Holds the seven A–G dimensions of a Generic_4 holder for one insert shape, shows the matching
 * preview image, and converts between those values and a metric TurningSolid. The constructor
 * fixes the insert, which is then used both to name the image and to check incoming solids.
 * Property setters go through OnHolderParameterPropertyChanged, so each edit notifies bindings and
 * raises HolderParametersChanged. CreateHolderSolid reads the current values, while
 * SetHolderSolidInternal writes a solid's values back through those same setters.
 */
using MeldeRix;
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
    class DiamondHolderGenericDControlViewModel : HolderControlBasisViewModel
    {
        private TurningSolidInsert insert;
        private string imageSource;

        public override TurningSolidType[] HolderType { get { return new[] { TurningSolidType.Generic_4 }; } }
        public string ImageSource { get { return imageSource; } private set { imageSource = value; OnPropertyChanged("ImageSource"); } }

        private double a;
        private double b;
        private double c;
        private double d;
        private double e;
        private double f;
        private double g;
        public double A { get { return a; } set { a = value; OnHolderParameterPropertyChanged("A"); } }
        public double B { get { return b; } set { b = value; OnHolderParameterPropertyChanged("B"); } }
        public double C { get { return c; } set { c = value; OnHolderParameterPropertyChanged("C"); } }
        public double D { get { return d; } set { d = value; OnHolderParameterPropertyChanged("D"); } }
        public double E { get { return e; } set { e = value; OnHolderParameterPropertyChanged("E"); } }
        public double F { get { return f; } set { f = value; OnHolderParameterPropertyChanged("F"); } }
        public double G { get { return g; } set { g = value; OnHolderParameterPropertyChanged("G"); } }

        public DiamondHolderGenericDControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            var str = GetInsertName(insert);
            // A Triangle insert yields .../Images/triangle_holder_generic_4.gif. Any shape not
            // listed in GetInsertName gives a null name.
            ImageSource = String.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_4.gif", str);

            // Fields are set directly so that the defaults produce no change notifications.
            a = 100;
            b = 30;
            c = 26;
            d = 30;
            e = 20;
            f = 20;
            g = 30;
        }

        public override string ToString() { return "Diamond Holder Generic Type D"; }

        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            // HolderType.First() is Generic_4, the only entry of the array above.
            var param = new TurningSolidParameters<double>(insert, HolderType.First()) { A = this.A, B = this.B, C = this.C, D = this.D, E = this.E, F = this.F, G = this.G, Hand = hand, Shank = shank, Height = height };
            return new TurningSolid(Unit.Metric, param);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            var tSolid = solid as TurningSolid;
            // Throws for anything except a TurningSolid whose insert equals this model's insert.
            if (tSolid == null || tSolid.GetInsert() != insert)
            {
                throw new Exception("Invalid Holder Type!");
            }
            A = tSolid.GetA();
            B = tSolid.GetB();
            C = tSolid.GetC();
            D = tSolid.GetD();
            E = tSolid.GetE();
            F = tSolid.GetF();
            G = tSolid.GetG();
            OnPropertyChanged(string.Empty);
        }
    }
}
