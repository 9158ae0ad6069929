/*
 * Edits the diameter and thickness of a round turning tool, which has no corner radius, and builds
 * a factory for it. The control binds to a new view model. Setters notify through
 * OnToolParameterPropertyChanged, while SetDefaultsInternal and SetToolInternal write the fields
 * directly. CreateToolDelegate returns a delegate that reads both properties when it runs and adds
 * a metric round turning holder when none is passed.
 */
using System;
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class RoundTurningControl : ToolControlBasis
    {
        public RoundTurningControl()
        {
            InitializeComponent();
            DataContext = new RoundTurningControlViewModel();
        }
    }

    internal class RoundTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            get { return new[] { MeldeRix.ToolType.RoundTurningTool }; }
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

        public RoundTurningControlViewModel()
        {
        }

        protected override void SetDefaultsInternal()
        {
            diameter = 10;
            thickness = 3;
        }

        public override string ToString()
        {
            return "Round Turning Tool";
        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            // The properties are read when the delegate is invoked rather than copied here, so
            // later edits to Diameter or Thickness reach tools built afterwards.
            return (holder, arbor) =>
            {
                if (holder == null)
                {
                    var turningSolid = new TurningSolid(Unit.Metric, TurningSolidInsert.RoundTurningHolder);
                    holder = new ToolHolder(turningSolid);
                }
                return new RoundTurningTool(holder, Thickness, Diameter);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var roundToolTool = tool as RoundTurningTool;
            if (roundToolTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            // Reads GetDiameter directly, whereas the polygon inserts use the inscribed circle
            // diameter.
            diameter = roundToolTool.GetDiameter();
            thickness = roundToolTool.GetThickness();
        }
    }
}
