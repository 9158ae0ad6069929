/*
 * Common base for geometry editors whose view model is whatever DataContext holds, cast to
 * GeometryControlBasisViewModel.
 */
using System.Windows.Controls;
using JobSetupUI.ViewModel.Geometry;

namespace JobSetupUI.View.Control.Geometry
{
    internal abstract class GeometryControlBasis : UserControl
    {
        public GeometryControlBasisViewModel VM { get { return (GeometryControlBasisViewModel)DataContext; } }

        protected GeometryControlBasis()
        {
        }
    }
}
