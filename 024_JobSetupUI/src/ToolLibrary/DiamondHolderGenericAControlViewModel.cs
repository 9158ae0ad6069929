/*
 * Backs the editing of a generic type A diamond holder: six dimensions tied to one insert, which
 * it converts to and from a TurningSolid. Construction fixes the insert and the picture and places
 * defaults in the fields without notifications. The setters take user edits one at a time.
 * CreateHolderSolid turns the current set into a solid of the single HolderType, and
 * SetHolderSolidInternal copies a matching solid's values back before one refresh notice covers
 * them all.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    class DiamondHolderGenericAControlViewModel : HolderControlBasisViewModel
    {
       
        /// <summary>
        /// Read both by CreateHolderSolid and by the insert check in SetHolderSolidInternal.
        /// Nothing reassigns it after the constructor.
        /// </summary>
        MeldeRix.TurningSolidInsert insert;
        string imageSource;

        double a;
        double b;
        double c;
        double d;
        double e;
        double f;

        public override TurningSolidType[] HolderType
        {
            // Returns GenericA in a fresh array, and First() in CreateHolderSolid needs that array
            // to hold at least one entry.
            get { return new[] { TurningSolidType.GenericA }; }
        }

        public string ImageSource
        {
            get { return imageSource; }
            // Private, so the image changes only when the constructor sets it.
            private set
            {
                imageSource = value;

                OnPropertyChanged("ImageSource");
            }
        }

        public double A
        {
            get { return a; }
            // Stores the value without validation or an equality check, so setting the same value
            // still calls OnHolderParameterPropertyChanged.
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


        public DiamondHolderGenericAControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            string insertName = GetInsertName(insert);

            // With an insert name N, the path ends in N_holder_generic_1.gif under the fixed
            // resource folder.
            this.ImageSource = string.Format(
                               "/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_1.gif",
                                insertName);

            // A to D match the bore holder's defaults, but E is 55 and F is 35. The fields are set
            // directly, so no per-dimension notice fires.
            a = 100d;
            b = 30.0;
            c = 26.0;
            d = 30.0;
            e = 55.0;
            f = 35.0;
        }

        public override string ToString()
        {
            return "Diamond Holder Generic Type A";
        }

        /// <summary>
        /// Builds the solid from the current A to F values in millimetres, with no range check.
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

            // Throws before any field is touched, so a rejected solid leaves the editor as it was.
            if (turningSolid == null || turningSolid.GetInsert() != insert)
                throw new Exception("Invalid Holder Type!");

            // Going through the setters gives six separate parameter notices, followed by the
            // blanket one below.
            A = turningSolid.GetA();
            B = turningSolid.GetB();
            C = turningSolid.GetC();
            D = turningSolid.GetD();
            E = turningSolid.GetE();
            F = turningSolid.GetF();

            // An empty property name asks WPF bindings to re-read every property, ImageSource
            // included.
            OnPropertyChanged(string.Empty);

        }
    }


}
