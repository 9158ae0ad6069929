/*
 * Loads the lollipop mill editor's XAML and gives each instance its own new
 * LollipopMillControlViewModel as the DataContext for its bindings.
 */
using System.Windows;
using System.Windows.Controls;
namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for LollipopMillControl.xaml
    /// </summary>
    internal partial class LollipopMillControl : ToolControlBasis
    {
        public LollipopMillControl()
        {
            InitializeComponent();
            DataContext = new LollipopMillControlViewModel();
        }
    }
}
