/*
 * Edits the diameter, corner radius and thickness of a hexagonal turning tool and builds a factory
 * for it. The control binds to a new view model. Setters notify through
 * OnToolParameterPropertyChanged, while SetDefaultsInternal and SetToolInternal write the fields
 * directly. CreateToolDelegate snapshots the three values and returns a delegate that creates the
 * tool, supplying a metric hexagonal turning holder when none is passed.
 */
using System;
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class HexagonalTurningControl : ToolControlBasis
    {
        public HexagonalTurningControl()
        {
            InitializeComponent();
            DataContext = new HexagonalTurningControlViewModel();
        }
    }

    internal class HexagonalTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            get { return new[] { MeldeRix.ToolType.HexagonalTurningTool }; }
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

        /// <summary>
        /// All three values stay at 0 until SetDefaultsInternal or SetToolInternal fills them.
        /// </summary>
        public HexagonalTurningControlViewModel()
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
            return "Hexagonal Turning Tool";
        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            var diameter = Diameter;
            var cornerRadius = CornerRadius;
            var thickness = Thickness;
            // The delegate uses the values copied above, so later edits do not reach the tools it
            // builds.
            return (holder, arbor) =>
            {
                if (holder == null)
                {
                    var turningSolid = new TurningSolid(Unit.Metric, TurningSolidInsert.HexagonalTurningHolder);
                    holder = new ToolHolder(turningSolid);
                }
                // The arguments are passed as thickness, corner radius, diameter.
                return new HexagonalTurningTool(holder, thickness, cornerRadius, diameter);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            // A null tool also fails the as-cast and throws the same exception. The diameter comes
            // from the tool's inscribed circle diameter.
            var hexagonalGrooveToolTool = tool as HexagonalTurningTool;
            if (hexagonalGrooveToolTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            diameter = hexagonalGrooveToolTool.GetInscribedCircleDiameter();
            cornerRadius = hexagonalGrooveToolTool.GetCornerRadius();
            thickness = hexagonalGrooveToolTool.GetThickness();
        }
    }
}
