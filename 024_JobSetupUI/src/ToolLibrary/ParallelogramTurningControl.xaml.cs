/*
 * Edits the width, length, corner radius, thickness and form angle of a parallelogram turning tool
 * and builds a factory for it. The control binds to a new view model and does not override
 * IsAppropriateTool. Setters notify through OnToolParameterPropertyChanged, while
 * SetDefaultsInternal and SetToolInternal write the fields directly. CreateToolDelegate copies the
 * five values and returns a delegate that creates the tool, with a metric parallelogram turning
 * holder when none is passed.
 */
using System;
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class ParallelogramTurningControl : ToolControlBasis
    {
        public ParallelogramTurningControl()
        {
            InitializeComponent();
            DataContext = new ParallelogramTurningControlViewModel();
        }
    }

    internal class ParallelogramTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            get { return new[] { MeldeRix.ToolType.ParallelogramTurningTool }; }
        }

        public double Width
        {
            get { return width; }
            set
            {
                width = value;
                OnToolParameterPropertyChanged("Width");
            }
        }
        private double width;

        public double Length
        {
            get { return length; }
            set
            {
                length = value;
                OnToolParameterPropertyChanged("Length");
            }
        }
        private double length;

        public double CornerRadius
        {
            get { return cornerRadius; }
            set
            {
                cornerRadius = value;
                OnToolParameterPropertyChanged("CornerRadius");
            }
        }
        private double cornerRadius;

        public double Thickness
        {
            get { return thickness; }
            set
            {
                thickness = value;
                OnToolParameterPropertyChanged("Thickness");
            }
        }
        private double thickness;

        public double FormAngle
        {
            get { return formAngle; }
            set
            {
                formAngle = value;
                OnToolParameterPropertyChanged("FormAngle");
            }
        }
        private double formAngle;

        /// <summary>
        /// All five values stay at 0 until the defaults or a loaded tool set them.
        /// </summary>
        public ParallelogramTurningControlViewModel()
        {
        }

        /// <summary>
        /// Unlike the diamond view model, the form angle here is a default (85) rather than a
        /// constructor argument, and SetToolInternal reads it back from the tool.
        /// </summary>
        protected override void SetDefaultsInternal()
        {
            width = 10;
            length = 12;
            cornerRadius = 1;
            thickness = 3;
            formAngle = 85;
        }

        public override string ToString()
        {
            return "Parallelogram Turning Tool";
        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            // Copied to locals so the delegate ignores later edits.
            var width = Width;
            var length = Length;
            var cornerRadius = CornerRadius;
            var thickness = Thickness;
            var formAngle = FormAngle;
            return (holder, arbor) =>
            {
                if (holder == null)
                {
                    var turningSolid = new TurningSolid(Unit.Metric, TurningSolidInsert.ParallelogramTurningHolder);
                    holder = new ToolHolder(turningSolid);
                }
                // The arguments go in the order thickness, corner radius, form angle, width,
                // length, which differs from the order the properties are declared in.
                return new ParallelogramTurningTool(holder, thickness, cornerRadius, formAngle, width, length);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            // Any other tool class, or null, throws before any field is changed, so a failed load
            // leaves the previous values in place.
            var parallelogramToolTool = tool as ParallelogramTurningTool;
            if (parallelogramToolTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            cornerRadius = parallelogramToolTool.GetCornerRadius();
            thickness = parallelogramToolTool.GetThickness();
            formAngle = parallelogramToolTool.GetFormAngle();
            width = parallelogramToolTool.GetWidth();
            length = parallelogramToolTool.GetLength();
        }
    }
}
