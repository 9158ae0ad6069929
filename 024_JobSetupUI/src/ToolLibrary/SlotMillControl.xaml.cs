/*
 * Loads the slot mill editor's XAML and gives each instance its own new SlotMillControlViewModel
 * as its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for SlotMillControl.xaml
    /// </summary>
    internal partial class SlotMillControl : ToolControlBasis
    {
        public SlotMillControl()
        {
            InitializeComponent();
            DataContext = new SlotMillControlViewModel();
        }
    }
}
