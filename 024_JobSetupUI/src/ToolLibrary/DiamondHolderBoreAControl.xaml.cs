/*
 * Loads the XAML layout and binds it to a DiamondHolderBoreAControlViewModel built for the given
 * insert, one view model per control.
 */
using System.Windows;
using System.Windows.Controls;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for DiamondHolderBoreAControl.xaml
    /// </summary>
    internal partial class DiamondHolderBoreAControl
    {
        public DiamondHolderBoreAControl(TurningSolidInsert insert)
        {
            InitializeComponent();
            DataContext = new DiamondHolderBoreAControlViewModel(insert);
        }

    }


}
