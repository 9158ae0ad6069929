/*
 * Sets up the generic type F diamond holder control. It loads the XAML first, then binds it by
 * giving it a new DiamondHolderGenericFControlViewModel for the supplied insert.
 */
using MeldeRix;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for DiamondHolderGenericFControl.xaml
    /// </summary>
    internal partial class DiamondHolderGenericFControl : HolderControlBasis
    {
        public DiamondHolderGenericFControl(MeldeRix.TurningSolidInsert insert)
        {
            InitializeComponent();
     
            this.DataContext = new DiamondHolderGenericFControlViewModel(

                                                                         insert);
        }
    }
}
