/*
 * Hosts a mesh editor whose MeshControlVM is both the DataContext and a private field, and the
 * write-only Unit property forwards straight to that VM.
 */
using JobSetupUI.ViewModel.Geometry;
using MeldeRix;

namespace JobSetupUI.View.Control.Geometry
{
    /// <summary>
    /// Interaction logic for MeshControl.xaml
    /// </summary>
    internal partial class MeshControl : GeometryControlBasis
    {
        MeshControlVM MeshControlVM;

        public Unit Unit { set { MeshControlVM.Unit = value; } }

        public MeshControl()
        {
            InitializeComponent();
            DataContext = MeshControlVM = new MeshControlVM();
        }
    }
}
