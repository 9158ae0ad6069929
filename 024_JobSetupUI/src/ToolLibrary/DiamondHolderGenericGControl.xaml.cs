/*
 * Constructs the generic type G diamond holder control. It runs InitializeComponent, then assigns
 * as its DataContext a DiamondHolderGenericGControlViewModel created for the given insert.
 */
using MeldeRix;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for DiamondHolderGenericGControl.xaml
    /// </summary>
    internal partial class DiamondHolderGenericGControl : HolderControlBasis
    {
        public DiamondHolderGenericGControl(MeldeRix.TurningSolidInsert insert)
        {
            InitializeComponent();
     
            this.DataContext = new DiamondHolderGenericGControlViewModel(

                                                                         insert);
        }
    }
}
