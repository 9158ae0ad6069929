/*
 * Edits a contour turning tool. The view model embeds an ExtrudedContourControl and forwards its
 * geometry edits as tool-parameter changes. CreateToolDelegate takes the current extruded contour
 * and returns a factory that builds a ContourTurningTool; when no holder is passed, the factory
 * supplies a default holder shaped around a unit-square contour. SetToolInternal works the other
 * way, loading an existing tool's insert and thickness back into the embedded control.
 */
using JobSetupUI.Model.Geometry;
using MeldeRix;
using System;

namespace JobSetupUI.ToolLibrary
{
    partial class ContourTurningControl : ToolControlBasis
    {
        public ContourTurningControl()
        {
            InitializeComponent();
            DataContext = new ContourTurningControlViewModel();
        }
    }

    class ContourTurningControlViewModel : ToolControlBasisViewModel
    {
        /// <summary>
        /// Closed unit square traced (0,0)→(0,1)→(1,1)→(1,0)→(0,0). It serves only as the profile
        /// of the fallback holder solid.
        /// </summary>
        private Contour2d dummyContourForHolder;
        public override ToolType[] ToolType { get { return new[] { TurningToolType.Contour }; } }

        public View.Control.Geometry.ExtrudedContourControl ExtrudedContourControl { get; set; }

        public ContourTurningControlViewModel()
        {
            dummyContourForHolder = new Contour2d();
            dummyContourForHolder.Add(new Line2d(0, 0, 0, 1));
            dummyContourForHolder.Add(new Line2d(0, 1, 1, 1));
            dummyContourForHolder.Add(new Line2d(1, 1, 1, 0));
            dummyContourForHolder.Add(new Line2d(1, 0, 0, 0));

            ExtrudedContourControl = new View.Control.Geometry.ExtrudedContourControl(true);
            // This subscription routes every edit inside the embedded contour editor to
            // OnToolParametersChanged through VM_GeometryChanged.
            ExtrudedContourControl.VM.GeometryChanged += VM_GeometryChanged;
        }

        private void VM_GeometryChanged(object sender, EventArgs e)
        {
            OnToolParametersChanged();
        }

        protected override void SetDefaultsInternal()
        {
            ExtrudedContourControl.VM.SetDefaults();
        }

        public override string ToString()
        {
            return "Contour Turning Tool";
        }

        public override ViewModel.ModelTree.TreeItemTool.CreateTool CreateToolDelegate()
        {
            // The geometry is read and cast once, when the delegate is built, not each time it
            // runs. The cast throws if CreateGeometry returns anything other than an
            // ExtrudedContourGeometry.
            var extrudedGeometry = (ExtrudedContourGeometry)ExtrudedContourControl.VM.CreateGeometry();
            return (holder, arbor) =>
            {
                // Each call without a holder makes a new ToolHolder rather than sharing one.
                if(holder == null)
                {
                    holder = new ToolHolder(new ContourTurningSolid(dummyContourForHolder, 5, TurningSolidHand.Right, TurningSolidShank.Round, Unit.Metric));
                }
                return new ContourTurningTool(holder, extrudedGeometry.Contour, extrudedGeometry.Thickness);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var cTool = tool as ContourTurningTool;
            // Any tool that is not a ContourTurningTool is rejected before the embedded control is
            // touched.
            if(cTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            ExtrudedContourControl.VM.SetGeometry(new ExtrudedContourGeometry() { Contour = cTool.Insert, Thickness = cTool.GetThickness() });
        }
    }
}
