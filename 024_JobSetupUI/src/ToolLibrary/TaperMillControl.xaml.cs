/*
 * Loads the taper mill editor's XAML and gives each instance its own new TaperMillControlViewModel
 * as its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for TaperMillControl.xaml
    /// </summary>
    internal partial class TaperMillControl : ToolControlBasis
    {
        public TaperMillControl()
        {
            InitializeComponent();
            DataContext = new TaperMillControlViewModel();
        }
    }
}
