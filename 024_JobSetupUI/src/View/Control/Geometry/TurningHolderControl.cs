/*
 * Turning holder editor that installs a new TurningHolderControlVM as its DataContext, so the
 * inherited VM property returns it.
 */
using System.Windows.Controls;
using JobSetupUI.ViewModel.Geometry;

namespace JobSetupUI.View.Control.Geometry
{
    /// <summary>
    /// Interaction logic for TurningHolderControl.xaml
    /// </summary>
    internal partial class TurningHolderControl : GeometryControlBasis
    {
        public TurningHolderControl()
        {
            InitializeComponent();
            DataContext = new TurningHolderControlVM();
        }
    }
}
