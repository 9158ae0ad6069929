/*
 * Holder editor for the generic grooving holder type C, built for one insert. The view model keeps
 * four dimensions A to D with fixed defaults. CreateHolderSolid packs them with the caller's hand,
 * shank and height into TurningSolidParameters and builds a TurningSolid in millimetres.
 * SetHolderSolidInternal reads the four dimensions back from a solid made for the same insert and
 * refreshes all bindings once.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MeldeRix;


namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for GroovingHolderGenericCControl.xaml
    /// </summary>
    internal partial class GroovingHolderGenericCControl
    {


        public GroovingHolderGenericCControl(TurningSolidInsert insert)
        {
            InitializeComponent();
            DataContext = new GroovingHolderGenericCControlViewModel(insert);
        }
    }

    class GroovingHolderGenericCControlViewModel : HolderControlBasisViewModel
    {
        /// <summary>
        /// The insert this holder fits; set once in the constructor, passed into every created
        /// solid, and compared against solids being loaded.
        /// </summary>
        private TurningSolidInsert insert;
        /// <summary>
        /// Single-element array; CreateHolderSolid uses its first entry as the solid type.
        /// </summary>
        public override TurningSolidType[] HolderType
        {
            get
            {
                return new[] { global::MeldeRix.TurningSolidType.GroovingHolderGenericC };
            }
        }
        #region Data


        private double a;
        /// <summary>
        /// Parameter A
        /// </summary>
        public double A
        {
            get { return a; }
            // Each dimension setter stores the value with no range check and calls
            // OnHolderParameterPropertyChanged; B to D work the same way.
            set
            {
                a = value;
                OnHolderParameterPropertyChanged();
            }
        }

        private double b;
        /// <summary>
        /// Parameter B
        /// </summary>
        public double B
        {
            get { return b; }
            set
            {
                b = value;
                OnHolderParameterPropertyChanged();
            }
        }

        private double c;
        /// <summary>
        /// Parameter C
        /// </summary>
        public double C
        {
            get { return c; }
            set
            {
                c = value;
                OnHolderParameterPropertyChanged();
            }
        }

        private double d;
        /// <summary>
        /// Parameter D
        /// </summary>
        public double D
        {
            get { return d; }
            set
            {
                d = value;
                OnHolderParameterPropertyChanged();
            }
        }

        #endregion


        public GroovingHolderGenericCControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;
            // Defaults are written to the fields, so construction raises no holder-parameter
            // notifications; they are read as millimetres.
            a = 100;
            b = 10;
            c = 20;
            d = 6;




        }


        public override string ToString()
        {
            return "Grooving Holder Generic Type C";
        }


        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {


            // With untouched defaults and height h the solid gets A=100, B=10, C=20, D=6 and
            // Height=h.
            var createParameters = new TurningSolidParameters<double>(insert, HolderType.First())
            {
                A = this.A,
                B = this.B,
                C = this.C,
                D = this.D,

                Hand = hand,
                Shank = shank,
                Height = height
            };

            return new TurningSolid(Unit.Millimeter, createParameters);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            var tempSolid = solid as TurningSolid;
            // Throws a plain Exception for anything that is not a TurningSolid, and for a
            // TurningSolid made for a different insert.
            if (tempSolid == null || tempSolid.GetInsert() != insert)
            {
                throw new Exception("Invalid Holder Type!");
            }

            // Fields are written directly, so loading the four values raises no per-parameter
            // notifications.
            a = tempSolid.GetA();
            b = tempSolid.GetB();
            c = tempSolid.GetC();
            d = tempSolid.GetD();

            // The empty property name makes WPF bindings re-read every property at once.
            OnPropertyChanged(string.Empty);
        }
    }
}
