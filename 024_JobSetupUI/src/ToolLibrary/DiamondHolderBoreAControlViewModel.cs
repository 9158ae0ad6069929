/*
 * Holds the six dimensions of a bore-type holder for one insert and converts them to and from a
 * TurningSolid. The constructor fixes the insert, builds a picture path from the insert's name and
 * writes default dimensions straight into the fields. Later edits go through the setters.
 * CreateHolderSolid copies the values into a parameter set typed by the single HolderType entry.
 * SetHolderSolidInternal loads them back from a solid that has the same insert.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    class DiamondHolderBoreAControlViewModel : HolderControlBasisViewModel
    {

        /// <summary>
        /// Fixed at construction. It goes into every solid built here, and SetHolderSolidInternal
        /// compares incoming solids against it.
        /// </summary>
        MeldeRix.TurningSolidInsert insert;
        string imageSource;

        /// <summary>
        /// Backing fields for A to F. The constructor writes them directly, so the defaults raise
        /// no change notice.
        /// </summary>
        double a;
        double b;
        double c;
        double d;
        double e;
        double f;

        public override TurningSolidType[] HolderType
        {
            // Builds a new one-element array on every read, and CreateHolderSolid uses its first
            // entry as the solid type.
            get { return new[] { TurningSolidType.BoreA }; }
        }

        public string ImageSource
        {
            get { return imageSource; }
            private set
            {
                imageSource = value;

                OnPropertyChanged("ImageSource");
            }
        }

        public double A
        {
            get { return a; }
            // Like the other five setters, this stores the value with no check and reports through
            // OnHolderParameterPropertyChanged rather than OnPropertyChanged.
            set
            {
                a = value;

                OnHolderParameterPropertyChanged("A");
            }
        }
        public double B
        {
            get { return b; }
            set
            {
                b = value;

                OnHolderParameterPropertyChanged("B");
            }
        }
        public double C
        {
            get { return c; }
            set
            {
                c = value;

                OnHolderParameterPropertyChanged("C");
            }
        }
        public double D
        {
            get { return d; }
            set
            {
                d = value;

                OnHolderParameterPropertyChanged("D");
            }
        }
        public double E
        {
            get { return e; }
            set
            {
                e = value;

                OnHolderParameterPropertyChanged("E");
            }
        }
        public double F
        {
            get { return f; }
            set
            {
                f = value;

                OnHolderParameterPropertyChanged("F");
            }
        }


        public DiamondHolderBoreAControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            string insertName = GetInsertName(insert);
      

            // Only the name in {0} varies, so the picture is always the bore_1 image for this
            // insert.
            this.ImageSource = string.Format(
                               "/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_bore_1.gif",
                                insertName);

            a = 100d;
            b = 30.0;
            c = 26.0;
            d = 30.0;
            e = 20.0;
            f = 20.0;
        }

        public override string ToString()
        {
            return "Diamond Holder Bore Type A";
        }

        /// <summary>
        /// Sends A to F with hand, shank and height, with no range check; the unit is always
        /// millimetres.
        /// </summary>
        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            TurningSolidParameters<double> parameters =
                new TurningSolidParameters<double>(insert, HolderType.First())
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

            return new TurningSolid(Unit.Millimeter, parameters);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            TurningSolid turningSolid = solid as TurningSolid;

            // The as cast turns a non-TurningSolid into null, which is refused here along with any
            // solid for another insert. The throw comes before any assignment, so A to F stay
            // unchanged.
            if (turningSolid == null || turningSolid.GetInsert() != insert)
                throw new Exception("Invalid Holder Type!");

            A = turningSolid.GetA();
            B = turningSolid.GetB();
            C = turningSolid.GetC();
            D = turningSolid.GetD();
            E = turningSolid.GetE();
            F = turningSolid.GetF();

            // Sent once all six values are in; WPF bindings take an empty name as every property
            // having changed.
            OnPropertyChanged(string.Empty);

        }
    }


}
