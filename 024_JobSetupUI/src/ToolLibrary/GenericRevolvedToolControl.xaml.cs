using System;
using System.Collections.Generic;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Control.Geometry;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for GenericRevolvedToolControl.xaml
    /// </summary>
    internal partial class GenericRevolvedToolControl : ToolControlBasis
    {
        public GenericRevolvedToolControl()
        {
            InitializeComponent();
            DataContext = new GenericRevolvedToolControlViewModel();
        }
    }

    /// <summary>
    /// View model for a generic revolved tool: its cutting part is the revolved contour edited in the
    /// embedded RevolvedContourControl.
    /// </summary>
    class GenericRevolvedToolControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType => new[] { MeldeRix.ToolType.GenericRevolvedTool };

        public RevolvedContourControl ContourControl { get; private set; }

        public GenericRevolvedToolControlViewModel()
        {
            ContourControl = new RevolvedContourControl();
            // Every contour edit is passed on as a tool parameter change.
            ContourControl.VM.GeometryChanged += (sender, e) => OnToolParametersChanged();
        }

        protected override void SetDefaultsInternal()
        {
            ContourControl.VM.SetDefaults();
        }

        public override string ToString()
        {
            return "Generic Revolved Tool";
        }

        public override ViewModel.ModelTree.TreeItemTool.CreateTool CreateToolDelegate()
        {
            // The contour is read when the delegate is made, so later edits do not change tools
            // built from it.
            var geometry = (RevolvedContourGeometry)ContourControl.VM.CreateGeometry();
            return (holder, arbor) =>
            {
                var parts = new List<MeldeRix.ToolBasePart> { new ToolCutPart(new RevolvedSolid(geometry.Contour, holder.Units)) };
                return new GenericRevolvedTool(holder, arbor, parts, holder.Units);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var revolvedTool = tool as GenericRevolvedTool;
            if (revolvedTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            var cutting = (ToolCutPart)revolvedTool.GetCuttingContour()[0].Key;
            ContourControl.VM.SetGeometry(new RevolvedContourGeometry(cutting.Solid));
        }
    }
}
