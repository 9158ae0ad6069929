/*
 * Loads the sphere mill editor's XAML and gives each instance its own new
 * SphereMillControlViewModel as its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for SphereMillControl.xaml
    /// </summary>
    internal partial class SphereMillControl : ToolControlBasis
    {
        public SphereMillControl()
        {
            InitializeComponent();
            DataContext = new SphereMillControlViewModel();
        }
    }
}
