/*
 * Edit model for a Generic_5 holder described by only three dimensions, A, B and C, on a fixed
 * insert shape. It picks a preview image from the insert name and builds a metric TurningSolid
 * from the current values plus the caller's hand, shank and height. It can also reload those
 * values from an existing solid with the same insert.
 */
using MeldeRix;
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
    class DiamondHolderGenericEControlViewModel : HolderControlBasisViewModel
    {
        private TurningSolidInsert insert;
        private string imageSource;

        public override TurningSolidType[] HolderType { get { return new[] { TurningSolidType.Generic_5 }; } }
        public string ImageSource { get { return imageSource; } private set { imageSource = value; OnPropertyChanged("ImageSource"); } }

        private double a;
        private double b;
        private double c;
        public double A { get { return a; } set { a = value; OnHolderParameterPropertyChanged("A"); } }
        public double B { get { return b; } set { b = value; OnHolderParameterPropertyChanged("B"); } }
        public double C { get { return c; } set { c = value; OnHolderParameterPropertyChanged("C"); } }

        public DiamondHolderGenericEControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            var str = GetInsertName(insert);
            // For a Square insert this yields .../Images/square_holder_generic_5.gif.
            ImageSource = String.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_5.gif", str);

            a = 100;
            b = 30;
            c = 30;
        }

        public override string ToString() { return "Diamond Holder Generic Type E"; }

        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            // Only A, B and C are passed, matching the three dimensions this holder type exposes.
            var param = new TurningSolidParameters<double>(insert, HolderType.First()) { A = this.A, B = this.B, C = this.C, Hand = hand, Shank = shank, Height = height };
            return new TurningSolid(Unit.Metric, param);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            // A solid that is not a TurningSolid, or that was built for another insert, throws.
            var tSolid = solid as TurningSolid;
            if (tSolid == null || tSolid.GetInsert() != insert)
            {
                throw new Exception("Invalid Holder Type!");
            }
            // Three setter calls mean three HolderParametersChanged events before the final
            // property refresh.
            A = tSolid.GetA();
            B = tSolid.GetB();
            C = tSolid.GetC();
            OnPropertyChanged(string.Empty);
        }
    }
}
