/*
 * Keeps the six editable dimensions of a generic type A triangle holder for one insert, and turns
 * them into, or reads them from, a TurningSolid. Unlike the diamond view models, it has no picture
 * path. The constructor stores the insert and seeds the fields, and the setters carry user edits.
 * CreateHolderSolid builds a solid typed by the single HolderType entry. SetHolderSolidInternal
 * loads values back from a solid with the same insert.
 */
using MeldeRix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    class TriangleHolderGenericAControlViewModel : HolderControlBasisViewModel
    {
      
        /// <summary>
        /// Fixed at construction, and used both to build solids and to vet incoming ones.
        /// </summary>
        MeldeRix.TurningSolidInsert insert;
      
        /// <summary>
        /// Backing fields for A to F. The constructor sets them directly, so its defaults send no
        /// notices.
        /// </summary>
        double a;
        double b;
        double c;
        double d;
        double e;
        double f;

        public override TurningSolidType[] HolderType
        {
            // Returns a new one-entry array on each read, and CreateHolderSolid takes the first
            // entry.
            get { return new[] { TurningSolidType.GenericA }; }
        }

        public double A
        {
            get { return a; }
            // No validation: each setter calls OnHolderParameterPropertyChanged with its own name.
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

        public TriangleHolderGenericAControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

         
            // A to D match the diamond defaults, while E and F start at 10 here.
            a = 100d;
            b = 30.0;
            c = 26.0;
            d = 30.0;
            e = 10.0;
            f = 10.0;
        }

        public override string ToString()
        {
            return "Triangle Holder Generic Type A";
        }

        /// <summary>
        /// All six dimensions go to the solid with no range check, and the unit is always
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

            // Rejects a null cast result or another insert before any field changes.
            if (turningSolid == null || turningSolid.GetInsert() != insert)
                throw new Exception("Invalid Holder Type!");

            // Six setter calls give six parameter notices, followed by the blanket notice below.
            A = turningSolid.GetA();
            B = turningSolid.GetB();
            C = turningSolid.GetC();
            D = turningSolid.GetD();
            E = turningSolid.GetE();
            F = turningSolid.GetF();

            // An empty name makes WPF bindings re-read all properties once the batch is done.
            OnPropertyChanged(string.Empty);
        }
    }


}
