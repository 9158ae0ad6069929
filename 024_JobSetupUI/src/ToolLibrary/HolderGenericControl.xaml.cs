/*
 * Loads the XAML and binds it to a new, empty HolderGenericControlViewModel.
 */
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    partial class HolderGenericControl : UserControl
    {
        public HolderGenericControl()
        {
            InitializeComponent();
            DataContext = new HolderGenericControlViewModel();
        }
    }
}
