/*
 * Edits just three dimensions, A, B and C, of a generic type C triangle holder for one insert, and
 * maps them to and from a TurningSolid. The constructor seeds them and CreateHolderSolid passes
 * them on. SetHolderSolidInternal reads them back from a solid that carries the same insert.
 */
using MeldeRix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    class TriangleHolderGenericCControlViewModel : HolderControlBasisViewModel
    {
     
        /// <summary>
        /// Goes into each built solid and decides which solids can be loaded.
        /// </summary>
        MeldeRix.TurningSolidInsert insert;

        /// <summary>
        /// Only three backing fields, set directly by the constructor.
        /// </summary>
        double a;
        double b;
        double c;

        public override TurningSolidType[] HolderType
        {
            // First() in CreateHolderSolid picks GenericC, the single entry.
            get { return new[] { TurningSolidType.GenericC }; }
        }

        public double A
        {
            get { return a; }
            // Like B and C, this stores the value without a check and calls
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


        public TriangleHolderGenericCControlViewModel(TurningSolidInsert insert)
        {
            this.insert = insert;

        
            a = 100d;
            b = 30.0;
            c = 26.0;
        }

        public override string ToString()
        {
            return "Triangle Holder Generic Type C";
        }

        /// <summary>
        /// Only A, B and C are passed, with hand, shank and height; the solid is built in
        /// millimetres.
        /// </summary>
        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            // D, E and F are absent from the initializer, so they keep the parameter set's own
            // initial values.
            TurningSolidParameters<double> parameters =
                new TurningSolidParameters<double>(insert, HolderType.First())
                                                  {
                                                      A = A,
                                                      B = B,
                                                      C = C,
                                                      Hand = hand,
                                                      Shank = shank,
                                                      Height = height
                                                  };

            return new TurningSolid(Unit.Millimeter, parameters);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            TurningSolid turningSolid = solid as TurningSolid;

            // Throws for a non-TurningSolid or a different insert before A to C change.
            if (turningSolid == null || turningSolid.GetInsert() != insert)
                throw new Exception("Invalid Holder Type!");

            A = turningSolid.GetA();
            B = turningSolid.GetB();
            C = turningSolid.GetC();
         
            // Signals all properties at once, after the three setter notices.
            OnPropertyChanged(string.Empty);

        }
    }


}
