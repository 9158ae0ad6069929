/*
 * Edits the diameter, corner radius and thickness of a pentagonal turning tool and builds a
 * factory for it. The control binds to a new view model. Setters notify through
 * OnToolParameterPropertyChanged, while SetDefaultsInternal and SetToolInternal write the fields
 * directly. CreateToolDelegate returns a delegate that reads the properties each time it runs and
 * creates a metric pentagonal turning holder when none is passed.
 */
using System;
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class PentagonalTurningControl : ToolControlBasis
    {
        public PentagonalTurningControl()
        {
            InitializeComponent();
            DataContext = new PentagonalTurningControlViewModel();
        }
    }

    internal class PentagonalTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            get { return new[] { MeldeRix.ToolType.PentagonalTurningTool }; }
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
        /// The values stay at 0 until the defaults or a loaded tool fill them.
        /// </summary>
        public PentagonalTurningControlViewModel()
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
            return "Pentagonal Turning Tool";
        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            // No values are copied first: the delegate reads Thickness, CornerRadius and Diameter
            // when it is invoked. An edit made after this call, such as changing Diameter from 10
            // to 12, therefore changes the tools built later.
            return (holder, arbor) =>
            {
                if (holder == null)
                {
                    var turningSolid = new TurningSolid(Unit.Metric, TurningSolidInsert.PentagonalTurningHolder);
                    holder = new ToolHolder(turningSolid);
                }
                return new PentagonalTurningTool(holder, Thickness, CornerRadius, Diameter);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var pentagonalToolTool = tool as PentagonalTurningTool;
            // Null or any other tool class throws before any field changes. The diameter is the
            // tool's inscribed circle diameter.
            if (pentagonalToolTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            diameter = pentagonalToolTool.GetInscribedCircleDiameter();
            cornerRadius = pentagonalToolTool.GetCornerRadius();
            thickness = pentagonalToolTool.GetThickness();
        }
    }
}
