/*
 * Creates the WPF control for a generic type D diamond holder. It loads its XAML, then sets as its
 * DataContext a new DiamondHolderGenericDControlViewModel built for the given insert.
 */
using MeldeRix;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for DiamondHolderGenericDControl.xaml
    /// </summary>
    internal partial class DiamondHolderGenericDControl : HolderControlBasis
    {
        public DiamondHolderGenericDControl(MeldeRix.TurningSolidInsert insert)
        {
            InitializeComponent();
      
            this.DataContext = new DiamondHolderGenericDControlViewModel(
                                                                         insert);
        }
    }
}
