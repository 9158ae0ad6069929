/*
 * Holder editor for the generic grooving holder type B, built for one insert. The view model keeps
 * five dimensions A to E with fixed defaults and has no dialog picture. CreateHolderSolid packs
 * the dimensions with the caller's hand, shank and height into TurningSolidParameters and builds a
 * TurningSolid in millimetres. SetHolderSolidInternal reads the five dimensions back from a solid
 * made for the same insert and refreshes every binding in one step.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for GroovingHolderGenericBControl.xaml
    /// </summary>
    internal partial class GroovingHolderGenericBControl
    {
        public GroovingHolderGenericBControl(TurningSolidInsert insert)
        {
            InitializeComponent();
            DataContext = new GroovingHolderGenericBControlViewModel(insert);
        }
    }


    class GroovingHolderGenericBControlViewModel : HolderControlBasisViewModel
    {
        /// <summary>
        /// The insert this holder fits; set once in the constructor, passed into every created
        /// solid, and checked when a solid is loaded.
        /// </summary>
        private TurningSolidInsert insert;
        /// <summary>
        /// Single-element array; CreateHolderSolid uses its first entry as the solid type.
        /// </summary>
        public override TurningSolidType[] HolderType
        {
            get
            {
                return new[] { global::MeldeRix.TurningSolidType.GroovingHolderGenericB };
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
            // OnHolderParameterPropertyChanged; B to E work the same way.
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

        private double e;
        /// <summary>
        /// Parameter E
        /// </summary>
        public double E
        {
            get { return e; }
            set
            {
                e = value;
                OnHolderParameterPropertyChanged();
            }
        }
        #endregion


        public GroovingHolderGenericBControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;
            // Defaults go to the fields, not the properties, so construction raises no
            // holder-parameter notifications; CreateHolderSolid reads them as millimetres.
            a = 100;
            b = 30;
            c = 26;
            d = 6;
            e = 45;

        }


        public override string ToString()
        {
            return "Grooving Holder Generic Type B";
        }


        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {


            // Reads A to E through their properties; with untouched defaults and height h the
            // solid gets A=100, B=30, C=26, D=6, E=45 and Height=h, with F and G not set here.
            var createParameters = new TurningSolidParameters<double>(insert, HolderType.First())
            {
                A = this.A,
                B = this.B,
                C = this.C,
                D = this.D,
                E = this.E,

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
            // TurningSolid whose insert differs from this view model's.
            if (tempSolid == null || tempSolid.GetInsert() != insert)
            {
                throw new Exception("Invalid Holder Type!");
            }

            // Fields are written directly, so loading the five values raises no per-parameter
            // notifications.
            a = tempSolid.GetA();
            b = tempSolid.GetB();
            c = tempSolid.GetC();
            d = tempSolid.GetD();
            e = tempSolid.GetE();

            // The empty property name makes WPF bindings re-read every property, showing all five
            // loaded values together.
            OnPropertyChanged(string.Empty);
        }
    }
}
