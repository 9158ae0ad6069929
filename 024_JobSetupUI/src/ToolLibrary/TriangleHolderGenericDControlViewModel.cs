/*
 * Holds the six dimensions of a generic type D triangle holder for one insert, and translates them
 * to and from a TurningSolid. The constructor stores the insert and writes defaults to the fields,
 * and user edits go through the setters. CreateHolderSolid packs the values, with hand, shank and
 * height, into a solid of the single HolderType. SetHolderSolidInternal unpacks a solid made with
 * the same insert back into the properties.
 */
using MeldeRix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    class TriangleHolderGenericDControlViewModel : HolderControlBasisViewModel
    {
       
        /// <summary>
        /// Fixed by the constructor. Every solid built carries it, and every solid loaded must
        /// match it.
        /// </summary>
        MeldeRix.TurningSolidInsert insert;
        /// <summary>
        /// Six backing fields, which the constructor sets without raising notices.
        /// </summary>
        double a;
        double b;
        double c;
        double d;
        double e;
        double f;

        public override TurningSolidType[] HolderType
        {
            // Returns a new single-entry array on each read, holding GenericD.
            get { return new[] { TurningSolidType.GenericD }; }
        }

        public double A
        {
            get { return a; }
            // No range or equality check: each of the six setters ends by calling
            // OnHolderParameterPropertyChanged.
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

        public TriangleHolderGenericDControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;


            // The same numbers as the diamond generic C defaults: A 100, B 30, C 26, D 30, E 60, F
            // 30.
            a = 100d;
            b = 30.0;
            c = 26.0;
            d = 30.0;
            e = 60.0;
            f = 30.0;
        }

        public override string ToString()
        {
            return "Triangle Holder Generic Type D";
        }

        /// <summary>
        /// Dimensions are handed over as they stand, with no range check, and the solid is always
        /// built in millimetres.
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
            // The as cast gives null for other SolidDefinition kinds, which the next line rejects.
            TurningSolid turningSolid = solid as TurningSolid;

            // Throws before touching any field, so a rejected solid leaves the shown values as
            // they were.
            if (turningSolid == null || turningSolid.GetInsert() != insert)
                throw new Exception("Invalid Holder Type!");

            // Each assignment runs its setter and so raises that setter's parameter notice.
            A = turningSolid.GetA();
            B = turningSolid.GetB();
            C = turningSolid.GetC();
            D = turningSolid.GetD();
            E = turningSolid.GetE();
            F = turningSolid.GetF();

            // The empty name then tells WPF bindings that every property may have changed.
            OnPropertyChanged(string.Empty);
        }
    }


}
