/*
 * Edit model for a Generic_7 holder with five dimensions, A to E, on an insert shape fixed by the
 * constructor. The insert chooses the preview image and must match any solid loaded back in. Each
 * setter notifies bindings and raises HolderParametersChanged. CreateHolderSolid builds a metric
 * TurningSolid from the current values and the caller's hand, shank and height, and
 * SetHolderSolidInternal reverses that.
 */
using MeldeRix;
using System;
using System.Linq;

namespace JobSetupUI.ToolLibrary
{
    class DiamondHolderGenericGControlViewModel : HolderControlBasisViewModel
    {
        private TurningSolidInsert insert;
        private string imageSource;

        public override TurningSolidType[] HolderType { get { return new[] { TurningSolidType.Generic_7 }; } }
        public string ImageSource { get { return imageSource; } private set { imageSource = value; OnPropertyChanged("ImageSource"); } }

        private double a;
        private double b;
        private double c;
        private double d;
        private double e;
        public double A { get { return a; } set { a = value; OnHolderParameterPropertyChanged("A"); } }
        public double B { get { return b; } set { b = value; OnHolderParameterPropertyChanged("B"); } }
        public double C { get { return c; } set { c = value; OnHolderParameterPropertyChanged("C"); } }
        public double D { get { return d; } set { d = value; OnHolderParameterPropertyChanged("D"); } }
        public double E { get { return e; } set { e = value; OnHolderParameterPropertyChanged("E"); } }

        public DiamondHolderGenericGControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            var str = GetInsertName(insert);
            // A Round insert gives .../Images/round_holder_generic_7.gif.
            ImageSource = String.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_7.gif", str);

            // Defaults go straight into the fields, bypassing the notifying setters.
            a = 100;
            b = 30;
            c = 26;
            d = 30;
            e = 50;
        }

        public override string ToString() { return "Diamond Holder Generic Type G"; }

        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            // HolderType.First() resolves to Generic_7. Only A through E are passed.
            var param = new TurningSolidParameters<double>(insert, HolderType.First()) { A = this.A, B = this.B, C = this.C, D = this.D, E = this.E, Hand = hand, Shank = shank, Height = height };
            return new TurningSolid(Unit.Metric, param);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            var tSolid = solid as TurningSolid;
            // A solid of another type, or one built for a different insert, throws.
            if (tSolid == null || tSolid.GetInsert() != insert)
            {
                throw new Exception("Invalid Holder Type!");
            }
            // Five setter calls, each raising HolderParametersChanged, followed by a final
            // property refresh.
            A = tSolid.GetA();
            B = tSolid.GetB();
            C = tSolid.GetC();
            D = tSolid.GetD();
            E = tSolid.GetE();
            OnPropertyChanged(string.Empty);
        }
    }
}
