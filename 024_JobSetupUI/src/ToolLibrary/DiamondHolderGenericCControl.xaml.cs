/*
 * Pairs a WPF holder control with its view model for a generic type C diamond holder. The control
 * loads its XAML and then sets as its DataContext a fresh view model for the insert it was given.
 * Each control therefore owns its own set of dimensions. The view model keeps the insert, a
 * picture path and six dimensions. CreateHolderSolid copies these into a TurningSolid, and
 * SetHolderSolidInternal fills them back from a solid built with the same insert.
 */
using MeldeRix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for DiamondHolderGenericCControl.xaml
    /// </summary>
    internal partial class DiamondHolderGenericCControl : HolderControlBasis
    {
        public DiamondHolderGenericCControl(MeldeRix.TurningSolidInsert insert)
        {
            InitializeComponent();
         
            // Each control gets a new view model, so two controls never share dimension values.
            this.DataContext = new DiamondHolderGenericCControlViewModel(
                                                                         insert);
        }
    }

    class DiamondHolderGenericCControlViewModel : HolderControlBasisViewModel
    {
        /// <summary>
        /// The only insert that SetHolderSolidInternal accepts back.
        /// </summary>
        MeldeRix.TurningSolidInsert insert;
        string imageSource;
      
        /// <summary>
        /// Written directly by the constructor, and through the A to F setters afterwards.
        /// </summary>
        double a;
        double b;
        double c;
        double d;
        double e;
        double f;

        public override TurningSolidType[] HolderType
        {
            // GenericC is the one entry, so HolderType.First() in CreateHolderSolid always yields
            // it.
            get { return new[] { TurningSolidType.GenericC }; }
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
            // No range or change check: every assignment calls OnHolderParameterPropertyChanged
            // with the property's name.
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


        public DiamondHolderGenericCControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

            string insertName = GetInsertName(insert);

            // Uses the generic_3 image, keyed by the insert's name in {0}.
            this.ImageSource = string.Format(
                               "/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Images/{0}_holder_generic_3.gif",
                                insertName);

            // A to D match DiamondHolderGenericA's defaults, with E at 60 and F at 30 here.
            a = 100d;
            b = 30.0;
            c = 26.0;
            d = 30.0;
            e = 60.0;
            f = 30.0;
        }

        public override string ToString()
        {
            return "Diamond Holder Generic Type C";
        }

        /// <summary>
        /// Passes all six dimensions unchecked; the unit is fixed at millimetres.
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
            // Anything that is not a TurningSolid becomes null here and is then rejected, together
            // with solids for another insert.
            TurningSolid turningSolid = solid as TurningSolid;

            if (turningSolid == null || turningSolid.GetInsert() != insert)
                throw new Exception("Invalid Holder Type!");

            // All six values are read, and each raises its own parameter notice through its
            // setter.
            A = turningSolid.GetA();
            B = turningSolid.GetB();
            C = turningSolid.GetC();
            D = turningSolid.GetD();
            E = turningSolid.GetE();
            F = turningSolid.GetF();

            // The empty name tells WPF bindings that every property may have changed.
            OnPropertyChanged(string.Empty);

        }
    }


}
