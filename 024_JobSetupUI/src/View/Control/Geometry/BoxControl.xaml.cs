using JobSetupUI.ViewModel.Geometry;

namespace JobSetupUI.View.Control.Geometry
{
    /// <summary>
    /// Geometry editor for a box given by its minimum and maximum corner (BoxControlVM).
    /// </summary>
    internal partial class BoxControl : GeometryControlBasis
    {
        public BoxControl()
        {
            InitializeComponent();
            DataContext = new BoxControlVM();
        }
    }
}
