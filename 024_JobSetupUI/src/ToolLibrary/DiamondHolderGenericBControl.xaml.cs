/*
 * Supplies the edit model for a Generic_2 holder on a given insert shape: seven dimensions A to G,
 * a preview image chosen by insert name, and conversion to and from a metric TurningSolid. The
 * control builds its view model from the insert passed to its constructor, so the insert stays
 * fixed for the life of the control. Setting any dimension raises both a property change and
 * HolderParametersChanged through the base class. CreateHolderSolid packs the current values with
 * hand, shank and height into TurningSolidParameters, and SetHolderSolidInternal unpacks a solid
 * back into the properties. An empty HolderGenericControlViewModel, used by HolderGenericControl,
 * is declared here too.
 */
using MeldeRix;
using System.Linq;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    partial class DiamondHolderGenericBControl : HolderControlBasis
    {
        public DiamondHolderGenericBControl(TurningSolidInsert insert)
        {
            InitializeComponent();
            this.DataContext = new DiamondHolderGenericBControlViewModel(insert);
        }
    }

    class HolderGenericControlViewModel
    {
        public HolderGenericControlViewModel()
        {

        }
    }

    class DiamondHolderGenericBControlViewModel : HolderControlBasisViewModel
    {
        /// <summary>
        /// Insert shape fixed at construction. It picks the image and must equal the insert of any
        /// solid passed to SetHolderSolidInternal.
        /// </summary>
        private TurningSolidInsert insert;
        private string imageSource;

        public override TurningSolidType[] HolderType { get { return new[] { TurningSolidType.Generic_2 }; } }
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

        public DiamondHolderGenericBControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            var str = GetInsertName(insert);
            // For a Diamond insert this resolves to .../Images/diamond_holder_generic_2.gif.
            ImageSource = string.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_2.gif", str);

            // Defaults are written to the fields rather than the properties, so construction
            // raises no HolderParametersChanged.
            a = 100;
            b = 30;
            c = 26;
            d = 30;
            e = 20;
            f = 20;
            g = 35;
        }

        public override string ToString() { return "Diamond Holder Generic Type B"; }

        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            var param = new TurningSolidParameters<double>(insert, HolderType.First()) { A = this.A, B = this.B, C = this.C, D = this.D, E = this.E, F = this.F, G = this.G, Hand = hand, Shank = shank, Height = height };
            return new TurningSolid(Unit.Metric, param);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            var tSolid = solid as TurningSolid;
            // Throws both for values that are not a TurningSolid and for solids built for a
            // different insert.
            if (tSolid == null || tSolid.GetInsert() != insert)
            {
                throw new System.Exception("Invalid Holder Type!");
            }
            // Each assignment goes through its setter, so HolderParametersChanged fires once per
            // dimension, seven times in all.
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
