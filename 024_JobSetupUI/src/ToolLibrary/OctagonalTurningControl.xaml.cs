/*
 * Edits an octagonal turning insert by its inscribed-circle diameter, corner radius and thickness.
 * The setters report each change through OnToolParameterPropertyChanged, while SetDefaultsInternal
 * and SetToolInternal fill the fields directly. CreateToolDelegate freezes the three values and
 * returns a factory that builds an OctagonalTurningTool, falling back to a default octagonal
 * holder when none is given.
 */
using JobSetupUI.ViewModel;
using MeldeRix;
using System;
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    partial class OctagonalTurningControl : ToolControlBasis
    {
        public OctagonalTurningControl()
        {
            InitializeComponent();
            DataContext = new OctagonalTurningControlViewModel();
        }
    }

    class OctagonalTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType { get { return new[] { TurningToolType.Octagonal }; } }

        private double diameter, cornerRadius, thickness;
        public double Diameter
        {
            get { return diameter; }
            set { diameter = value; OnToolParameterPropertyChanged("Diameter"); }
        }
        public double CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; OnToolParameterPropertyChanged("CornerRadius"); }
        }
        public double Thickness
        {
            get { return thickness; }
            set { thickness = value; OnToolParameterPropertyChanged("Thickness"); }
        }

        public OctagonalTurningControlViewModel()
        {

        }

        protected override void SetDefaultsInternal()
        {
            // The defaults 10, 1 and 3 go straight into the fields.
            diameter = 10;
            cornerRadius = 1;
            thickness = 3;
        }

        public override string ToString()
        {
            return "Octagonal Turning Tool";
        }

        public override ViewModel.ModelTree.TreeItemTool.CreateTool CreateToolDelegate()
        {
            // Copies into locals so the delegate uses the values of this moment. Later edits to
            // the properties do not change the tools it builds.
            var curDiameter = Diameter;
            var curCornerRadius = CornerRadius;
            var curThickness = Thickness;
            return (holder, arbor) =>
            {
                if(holder == null)
                {
                    holder = new ToolHolder(new TurningSolid(Unit.Metric, TurningSolidInsert.Octagonal));
                }
                // The argument order differs from the property order: thickness, corner radius,
                // then diameter.
                return new OctagonalTurningTool(holder, curThickness, curCornerRadius, curDiameter);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var tTool = tool as OctagonalTurningTool;
            // Any tool other than an OctagonalTurningTool throws before any field changes.
            if(tTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }

            // Diameter is taken from the tool's inscribed-circle diameter.
            diameter = tTool.GetInscribedCircleDiameter();
            cornerRadius = tTool.GetCornerRadius();
            thickness = tTool.GetThickness();
        }
    }
}
