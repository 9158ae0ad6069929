/*
 * Loads the XAML layout and binds it to a GroovingHolderGenericAControlViewModel created for the
 * given insert, giving each control its own view model.
 */
using System.Windows;
using System.Windows.Controls;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for GroovingHolderGenericAControl.xaml
    /// </summary>
    internal partial class GroovingHolderGenericAControl
    {
        public GroovingHolderGenericAControl(TurningSolidInsert insert)
        {
            InitializeComponent();
            DataContext = new GroovingHolderGenericAControlViewModel(insert);

        }
    }

}
