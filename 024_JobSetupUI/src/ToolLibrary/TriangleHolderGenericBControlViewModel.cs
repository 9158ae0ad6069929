/*
 * Edits the five dimensions of a generic type B triangle holder for one insert, and maps them to
 * and from a TurningSolid. There is no F here. The constructor seeds A to E, and CreateHolderSolid
 * passes only those five along with hand, shank and height. SetHolderSolidInternal reads only
 * those five back, from a solid that carries the same insert.
 */
using MeldeRix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    class TriangleHolderGenericBControlViewModel : HolderControlBasisViewModel
    {
       
        /// <summary>
        /// The insert that every built solid uses and that every loaded solid must match.
        /// </summary>
        MeldeRix.TurningSolidInsert insert;
      
        /// <summary>
        /// Five backing fields, written directly in the constructor without notices.
        /// </summary>
        double a;
        double b;
        double c;
        double d;
        double e;

        public override TurningSolidType[] HolderType
        {
            // A one-entry array holding GenericB, so HolderType.First() gives GenericB.
            get { return new[] { TurningSolidType.GenericB }; }
        }

        public double A
        {
            get { return a; }
            // Stores the value unchecked and calls OnHolderParameterPropertyChanged. B to E do the
            // same.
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

        public TriangleHolderGenericBControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

         
            // E starts at 60 here, against 10 in the type A triangle holder.
            a = 100d;
            b = 30.0;
            c = 26.0;
            d = 30.0;
            e = 60.0;
        }

        public override string ToString()
        {
            return "Triangle Holder Generic Type B";
        }

        /// <summary>
        /// Passes A to E unchecked; the unit is always millimetres whatever the values were
        /// entered in.
        /// </summary>
        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            // F is not set in the initializer, so the parameter set keeps whatever F it starts
            // with.
            TurningSolidParameters<double> parameters =
                new TurningSolidParameters<double>(insert, HolderType.First())
                                                  {
                                                      A = A,
                                                      B = B,
                                                      C = C,
                                                      D = D,
                                                      E = E,
                                                      Hand = hand,
                                                      Shank = shank,
                                                      Height = height
                                                  };

            return new TurningSolid(Unit.Millimeter, parameters);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            TurningSolid turningSolid = solid as TurningSolid;

            // A null cast result or a different insert throws before any field is written.
            if (turningSolid == null || turningSolid.GetInsert() != insert)
                throw new Exception("Invalid Holder Type!");

            A = turningSolid.GetA();
            B = turningSolid.GetB();
            C = turningSolid.GetC();
            D = turningSolid.GetD();
            E = turningSolid.GetE();

            // The empty name makes WPF bindings refresh every property after the five setter
            // notices.
            OnPropertyChanged(string.Empty);
        }
    }


}
