/*
 * Edits the parameters of a diamond turning tool and turns them into a factory that builds one.
 * The control sets its DataContext to a view model created with a fixed form angle.
 * IsAppropriateTool uses that angle to accept only tools with the same angle. Property setters
 * report each change through OnToolParameterPropertyChanged, while SetDefaultsInternal and
 * SetToolInternal write the fields directly without that call. CreateToolDelegate copies the
 * current values and returns a delegate that builds the tool, creating a metric diamond turning
 * holder when none is passed.
 */
using System;
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class DiamondTurningControl : ToolControlBasis
    {
        private readonly DiamondTurningControlViewModel DiamondTurningControlVM;

        public DiamondTurningControl(double formAngle)
        {
            InitializeComponent();
            DataContext = DiamondTurningControlVM = new DiamondTurningControlViewModel(formAngle);
        }

        public override bool IsAppropriateTool(Tool tool)
        {
            // The && skips the cast when the base check fails. If the base check passes for a tool
            // that is not a DiamondTurningTool, the cast throws InvalidCastException. The angle
            // test is exact double equality, so 85 and 85.0000001 do not match.
            return base.IsAppropriateTool(tool) && ((DiamondTurningTool)tool).GetFormAngle() == DiamondTurningControlVM.FormAngle;
        }
    }

    internal class DiamondTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            get { return new[] { MeldeRix.ToolType.DiamondTurningTool }; }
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

        public DiamondTurningControlViewModel(double formAngle)
        {
            this.formAngle = formAngle;
        }

        protected override void SetDefaultsInternal()
        {
            diameter = 10;
            cornerRadius = 1;
            thickness = 3;
        }

        public override string ToString()
        {
            return "Diamond Turning Tool";
        }

        /// <summary>
        /// Copies the four properties into locals first, so the returned delegate keeps these
        /// values. If Diameter is 10 here and later set to 12, tools built by this delegate still
        /// get 10.
        /// </summary>
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            var diameter = Diameter;
            var cornerRadius = CornerRadius;
            var thickness = Thickness;
            var formAngle = FormAngle;
            return (holder, arbor) =>
            {
                if (holder == null)
                {
                    var turningSolid = new TurningSolid(Unit.Metric, TurningSolidInsert.DiamondTurningHolder);
                    holder = new ToolHolder(turningSolid);
                }
                // The arguments go in the order thickness, corner radius, diameter, form angle,
                // which is not the order the properties are declared in.
                return new DiamondTurningTool(holder, thickness, cornerRadius, diameter, formAngle);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var diamondToolTool = tool as DiamondTurningTool;
            if (diamondToolTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            // Diameter is read from the inscribed circle diameter. The form angle is not read
            // back: it stays at the constructor value, which IsAppropriateTool requires to match.
            diameter = diamondToolTool.GetInscribedCircleDiameter();
            cornerRadius = diamondToolTool.GetCornerRadius();
            thickness = diamondToolTool.GetThickness();
        }
    }
}
