using System;
using System.Collections.Generic;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Control.Geometry;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for GenericExtrudedToolControl.xaml
    /// </summary>
    internal partial class GenericExtrudedToolControl : ToolControlBasis
    {
        public GenericExtrudedToolControl()
        {
            InitializeComponent();
            DataContext = new GenericExtrudedToolControlViewModel();
        }
    }

    /// <summary>
    /// View model for a generic extruded tool: its cutting part is the extruded contour edited in the
    /// embedded ExtrudedContourControl.
    /// </summary>
    class GenericExtrudedToolControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType => new[] { MeldeRix.ToolType.GenericExtrudedTool };

        public ExtrudedContourControl ContourControl { get; private set; }

        public GenericExtrudedToolControlViewModel()
        {
            ContourControl = new ExtrudedContourControl(true);
            // Every contour edit is passed on as a tool parameter change.
            ContourControl.VM.GeometryChanged += (sender, e) => OnToolParametersChanged();
        }

        protected override void SetDefaultsInternal()
        {
            ContourControl.VM.SetDefaults();
        }

        public override string ToString()
        {
            return "Generic Extruded Tool";
        }

        public override ViewModel.ModelTree.TreeItemTool.CreateTool CreateToolDelegate()
        {
            // The contour is read when the delegate is made, so later edits do not change tools
            // built from it.
            var geometry = (ExtrudedContourGeometry)ContourControl.VM.CreateGeometry();
            return (holder, arbor) =>
            {
                var parts = new List<MeldeRix.ToolBasePart> { new ToolCutPart(new ExtrudedSolid(new[] { geometry.Contour }, 0, geometry.Thickness, 0, holder.Units)) };
                return new GenericExtrudedTool(holder, arbor, parts, holder.Units);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var extrudedTool = tool as GenericExtrudedTool;
            if (extrudedTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            var cutting = (ToolCutPart)extrudedTool.GetCuttingContour()[0].Key;
            ContourControl.VM.SetGeometry(new ExtrudedContourGeometry(cutting.Solid));
        }
    }
}
