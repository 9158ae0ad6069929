/*
 * Edit model for a Generic_6 holder with four dimensions, A to D, tied to the one insert shape
 * given at construction. Setting a dimension notifies bindings and raises HolderParametersChanged.
 * CreateHolderSolid turns the current values into a metric TurningSolid, and
 * SetHolderSolidInternal copies a matching solid's values back.
 */
using MeldeRix;
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
    class DiamondHolderGenericFControlViewModel : HolderControlBasisViewModel
    {
        private TurningSolidInsert insert;
        private string imageSource;

        public override TurningSolidType[] HolderType { get { return new[] { TurningSolidType.Generic_6 }; } }
        public string ImageSource { get { return imageSource; } private set { imageSource = value; OnPropertyChanged("ImageSource"); } }

        private double a;
        private double b;
        private double c;
        private double d;
        public double A { get { return a; } set { a = value; OnHolderParameterPropertyChanged("A"); } }
        public double B { get { return b; } set { b = value; OnHolderParameterPropertyChanged("B"); } }
        public double C { get { return c; } set { c = value; OnHolderParameterPropertyChanged("C"); } }
        public double D { get { return d; } set { d = value; OnHolderParameterPropertyChanged("D"); } }

        public DiamondHolderGenericFControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            var str = GetInsertName(insert);
            // For a Hexagonal insert this gives .../Images/hexagonal_holder_generic_6.gif.
            ImageSource = String.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_6.gif", str);

            // The starting values A=100, B=30, C=30, D=60 are written to the fields, so no events
            // fire during construction.
            a = 100;
            b = 30;
            c = 30;
            d = 60;
        }

        public override string ToString() { return "Diamond Holder Generic Type F"; }

        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            // Combines the four stored dimensions with the hand, shank and height chosen by the
            // caller.
            var param = new TurningSolidParameters<double>(insert, HolderType.First()) { A = this.A, B = this.B, C = this.C, D = this.D, Hand = hand, Shank = shank, Height = height };
            return new TurningSolid(Unit.Metric, param);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            var tSolid = solid as TurningSolid;
            // Throws when the solid's insert differs from this model's or when the solid is not a
            // TurningSolid.
            if (tSolid == null || tSolid.GetInsert() != insert)
            {
                throw new Exception("Invalid Holder Type!");
            }
            // Each of these four setters raises its own HolderParametersChanged.
            A = tSolid.GetA();
            B = tSolid.GetB();
            C = tSolid.GetC();
            D = tSolid.GetD();
            OnPropertyChanged(string.Empty);
        }
    }
}
