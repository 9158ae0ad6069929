/*
 * Holder editor for the diamond bore type C holder, built for one insert. The view model keeps six
 * dimensions A to F, starts them at fixed defaults, and picks a dialog picture whose file name
 * includes the insert name. CreateHolderSolid packs the dimensions with the caller's hand, shank
 * and height into TurningSolidParameters and builds a TurningSolid in millimetres.
 * SetHolderSolidInternal reads the six dimensions back from a solid made for the same insert and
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
    /// Interaction logic for DiamondHolderBoreCControl.xaml
    /// </summary>
    internal partial class DiamondHolderBoreCControl
    {
        public DiamondHolderBoreCControl(TurningSolidInsert insert)
        {
            InitializeComponent();
            DataContext = new DiamondHolderBoreCControlViewModel(insert);
        }

    }

    class DiamondHolderBoreCControlViewModel : HolderControlBasisViewModel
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
                return new[] { global::MeldeRix.TurningSolidType.DiamondHolderBoreC };
            }
        }
        #region Data

        private string imageSource;
        /// <summary>
        /// static image description for the holder dialogs
        /// </summary>
        public string ImageSource
        {
            get { return imageSource; }
            private set
            {
                imageSource = value;
                // Plain OnPropertyChanged, not the holder-parameter notification, since the
                // picture is not one of the dimensions.
                OnPropertyChanged();
            }
        }


        private double a;
        /// <summary>
        /// Parameter A
        /// </summary>
        public double A
        {
            get { return a; }
            // Each dimension setter stores the value with no range check and calls
            // OnHolderParameterPropertyChanged; B to F follow the same pattern.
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

        private double f;
        /// <summary>
        /// Parameter F
        /// </summary>
        public double F
        {
            get { return f; }
            set
            {
                f = value;
                OnHolderParameterPropertyChanged();
            }
        }
        #endregion

        public DiamondHolderBoreCControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            var insertName = GetInsertName(insert);

            // The insert name fills the {0} slot of this WPF pack resource path; only that part
            // varies between inserts.
            ImageSource = string.Format("/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_bore_3.gif", insertName);

            // Defaults are written to the fields, so construction raises no holder-parameter
            // notifications; CreateHolderSolid reads them as millimetres.
            a = 100;
            b = 30;
            c = 26;
            d = 30;
            e = 20;
            f = 20;


        }

        public override string ToString()
        {
            return "Diamond Holder Bore Type C";
        }

        /// <summary>
        /// Reads A to F through their properties; with untouched defaults and height h the solid
        /// gets A=100, B=30, C=26, D=30, E=20, F=20 and Height=h.
        /// </summary>
        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {


            // HolderType.First() is DiamondHolderBoreC, the only entry.
            var createParameters = new TurningSolidParameters<double>(insert, HolderType.First())
            {
                A = this.A,
                B = this.B,
                C = this.C,
                D = this.D,
                E = this.E,
                F = this.F,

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

            // Fields are written directly, so loading the six values raises no per-parameter
            // notifications.
            a = tempSolid.GetA();
            b = tempSolid.GetB();
            c = tempSolid.GetC();
            d = tempSolid.GetD();
            e = tempSolid.GetE();
            f = tempSolid.GetF();


            // The empty property name makes WPF bindings re-read every property, showing all six
            // loaded values at once.
            OnPropertyChanged(string.Empty);
        }
    }
}
