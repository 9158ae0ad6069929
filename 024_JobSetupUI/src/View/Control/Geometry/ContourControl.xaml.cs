/*
 * Builds the contour editing panel and binds only its inner mainPanel to a new ContourControlVM,
 * which stays reachable through the public VM field.
 */
using System.Windows.Controls;
using JobSetupUI.ViewModel.Geometry;

namespace JobSetupUI.View.Control.Geometry
{
    /// <summary>
    /// Interaction logic for ContourControl.xaml
    /// </summary>
    internal partial class ContourControl : UserControl
    {
        public ContourControlVM VM;

        public ContourControl()
        {
            InitializeComponent();
            mainPanel.DataContext = VM = new ContourControlVM();
        }
    }
}
