using JobSetupUI.ViewModel.Geometry;

namespace JobSetupUI.View.Control.Geometry
{
    /// <summary>
    /// Geometry editor for an extruded contour: the contour editor of ExtrudedContourControlVM and its thickness.
    /// </summary>
    internal partial class ExtrudedContourControl : GeometryControlBasis
    {
        public ExtrudedContourControl(bool showThickness)
        {
            InitializeComponent();
            DataContext = new ExtrudedContourControlVM(showThickness);
        }
    }
}
