/*
 * Edits the diameter, corner radius and thickness of a square turning tool and builds a factory
 * for it. The control binds to a new view model. Setters notify through
 * OnToolParameterPropertyChanged, while SetDefaultsInternal and SetToolInternal write the fields
 * directly. CreateToolDelegate copies the three values and returns a delegate that creates the
 * tool, adding a metric square turning holder when none is passed.
 */
using System;
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class SquareTurningControl : ToolControlBasis
    {
        public SquareTurningControl()
        {
            InitializeComponent();
            DataContext = new SquareTurningControlViewModel();
        }
    }

    internal class SquareTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            // Each get returns a new one-element array, so a caller that changes it does not
            // affect later reads.
            get { return new[] { MeldeRix.ToolType.SquareTurningTool }; }
        }

        public double Diameter
        {
            get { return diameter; }
            set
            {
                diameter = value;
                OnToolParameterPropertyChanged("Diameter");
            }
        }
        private double diameter;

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

        public SquareTurningControlViewModel()
        {
        }

        protected override void SetDefaultsInternal()
        {
            diameter = 10;
            cornerRadius = 1;
            thickness = 3;
        }

        public override string ToString()
        {
            return "Square Turning Tool";
        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            var diameter = Diameter;
            var cornerRadius = CornerRadius;
            var thickness = Thickness;
            // The delegate uses the copies above. With the defaults it builds a tool of thickness
            // 3, corner radius 1 and diameter 10, whatever later edits are made.
            return (holder, arbor) =>
            {
                if (holder == null)
                {
                    var turningSolid = new TurningSolid(Unit.Metric, TurningSolidInsert.SquareTurningHolder);
                    holder = new ToolHolder(turningSolid);
                }
                return new SquareTurningTool(holder, thickness, cornerRadius, diameter);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            // Null or any other tool class throws before any field changes. The diameter comes
            // from the inscribed circle diameter.
            var squareToolTool = tool as SquareTurningTool;
            if (squareToolTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            diameter = squareToolTool.GetInscribedCircleDiameter();
            cornerRadius = squareToolTool.GetCornerRadius();
            thickness = squareToolTool.GetThickness();
        }
    }
}
