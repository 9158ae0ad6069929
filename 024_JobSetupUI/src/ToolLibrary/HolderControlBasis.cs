/*
 * Defines the shared contract for holder edit models and the control base that exposes them. Each
 * concrete model reports its holder type, builds a holder SolidDefinition and loads one back;
 * SetHolder is the public entry point and delegates to the subclass. Parameter setters call
 * OnHolderParameterPropertyChanged so that both bindings and listeners of HolderParametersChanged
 * learn of edits. GetInsertName maps an insert shape to the lower-case name used in image paths.
 */
using JobSetupUI.ViewModel;
using MeldeRix;
using System;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    abstract class HolderControlBasisViewModel : BaseVM
    {
        public abstract TurningSolidType[] HolderType { get; }

        public event EventHandler HolderParametersChanged;

        public abstract SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height);

        public void SetHolder(SolidDefinition solid)
        {
            SetHolderSolidInternal(solid);
        }

        /// <summary>
        /// Implementations here throw when the solid does not fit their holder type or insert.
        /// </summary>
        protected abstract void SetHolderSolidInternal(SolidDefinition solid);

        protected void OnHolderParameterPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            // We need to notify OnPropertyChanged which takes care of updating the
            // surface of the holder and OnHolderParametersChanged, which informs the
            // parent of the HolderControl that the state of the holder has changed.
            OnPropertyChanged(name);
            OnHolderParametersChanged();
        }

        public void OnHolderParametersChanged()
        {
            // Does nothing when no handler is attached.
            HolderParametersChanged?.Invoke(this, EventArgs.Empty);
        }

        protected string GetInsertName(TurningSolidInsert insert)
        {
            // Returns null for any insert value not listed below.
            string str = null;
            switch (insert)
            {
                case TurningSolidInsert.Triangle: str = "triangle"; break;
                case TurningSolidInsert.Diamond: str = "diamond"; break;
                case TurningSolidInsert.Parallelogram: str = "parallelogram"; break;
                case TurningSolidInsert.Square: str = "square"; break;
                case TurningSolidInsert.Round: str = "round"; break;
                case TurningSolidInsert.Pentagonal: str = "pentagonal"; break;
                case TurningSolidInsert.Hexagonal: str = "hexagonal"; break;
                case TurningSolidInsert.Octagonal: str = "octagonal"; break;
            }
            return str;
        }
    }

    abstract class HolderControlBasis : UserControl
    {
        /// <summary>
        /// Casts DataContext on each access. A DataContext of another type throws
        /// InvalidCastException.
        /// </summary>
        public HolderControlBasisViewModel VM { get { return (HolderControlBasisViewModel)DataContext; } }
    }
}
