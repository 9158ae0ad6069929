/*
 * Builds the generic type E diamond holder control. After InitializeComponent loads the XAML, its
 * DataContext becomes a DiamondHolderGenericEControlViewModel made for the insert passed in.
 */
using MeldeRix;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for DiamondHolderGenericEControl.xaml
    /// </summary>
    internal partial class DiamondHolderGenericEControl : HolderControlBasis
    {
        public DiamondHolderGenericEControl(MeldeRix.TurningSolidInsert insert)
        {
            InitializeComponent();
     
            this.DataContext = new DiamondHolderGenericEControlViewModel(

                                                                         insert);
        }
    }
}
