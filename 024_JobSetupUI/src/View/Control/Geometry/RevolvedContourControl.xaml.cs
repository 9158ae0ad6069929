using JobSetupUI.ViewModel.Geometry;

namespace JobSetupUI.View.Control.Geometry
{
    /// <summary>
    /// Geometry editor for a revolved contour: the contour editor of RevolvedContourControlVM.
    /// </summary>
    internal partial class RevolvedContourControl : GeometryControlBasis
    {
        public RevolvedContourControl()
        {
            InitializeComponent();
            DataContext = new RevolvedContourControlVM();
        }
    }
}
