/*
 * Loads the optic diamond tool editor's XAML and gives each instance its own new
 * OpticDiamondControlViewModel as the DataContext for its bindings.
 */
using System.Windows;
using System.Windows.Controls;
namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for OpticDiamondControl.xaml
    /// </summary>
    internal partial class OpticDiamondControl : ToolControlBasis
    {
        public OpticDiamondControl()
        {
            InitializeComponent();
            DataContext = new OpticDiamondControlViewModel();
        }
    }
}
