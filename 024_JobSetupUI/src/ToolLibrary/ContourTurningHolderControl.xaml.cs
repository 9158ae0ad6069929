/*
 * Loads the control's XAML layout and binds it to a freshly created
 * ContourTurningHolderControlViewModel, so each control instance gets its own view model.
 */
using System.Windows;
using System.Windows.Controls;
using JobSetupUI.View.Control.Geometry;
using MeldeRix;

using JobSetupUI.Model.Geometry;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for ContourTurningHolderControl.xaml
    /// </summary>
    internal partial class ContourTurningHolderControl
    {

        public ContourTurningHolderControl()
        {
            InitializeComponent();
            DataContext = new ContourTurningHolderControlViewModel();
        }

    }
}
