/*
 * Edits the parameters of a groove turning tool of one groove type and turns them into a factory
 * that builds it. The control stores the groove type and passes it to a new view model, which it
 * sets as its DataContext; IsAppropriateTool then accepts only tools of that type. The view model
 * constructor seeds the A to E dimensions for the type, SetDefaultsInternal adds corner radius and
 * thickness, and SetToolInternal overwrites all of them from an existing tool. CreateToolDelegate
 * captures the current values for a delegate that builds the tool, adding a metric groove turning
 * holder when none is given.
 */
using System;
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class GrooveTurningControl : ToolControlBasis
    {
        private readonly GrooveTurningToolType grooveType;

        public GrooveTurningControl(GrooveTurningToolType grooveType)
        {
            InitializeComponent();
            // The assignment stores grooveType in the field and passes the same value on, so the
            // control and the view model start with one type. SetToolInternal can later change the
            // view model's copy, but not this field.
            DataContext = new GrooveTurningControlViewModel(this.grooveType = grooveType);
        }

        public override bool IsAppropriateTool(Tool tool)
        {
            // The cast runs only after the base check passes, and it throws InvalidCastException
            // for any other tool class. The comparison uses the control's own field, not the view
            // model's type.
            return base.IsAppropriateTool(tool) && ((GrooveTurningTool)tool).GetGrooveTurningToolType() == grooveType;
        }
    }

    internal class GrooveTurningControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            get { return new[] { MeldeRix.ToolType.GrooveTurningTool }; }
        }

        public double A
        {
            get { return a; }
            set
            {
                a = value;
                OnToolParameterPropertyChanged("A");
            }
        }
        private double a;

        public double B
        {
            get { return b; }
            set
            {
                b = value;
                OnToolParameterPropertyChanged("B");
            }
        }
        private double b;

        public double C
        {
            get { return c; }
            set
            {
                c = value;
                OnToolParameterPropertyChanged("C");
            }
        }
        private double c;

        public double D
        {
            get { return d; }
            set
            {
                d = value;
                OnToolParameterPropertyChanged("D");
            }
        }
        private double d;

        public double E
        {
            get { return e; }
            set
            {
                e = value;
                OnToolParameterPropertyChanged("E");
            }
        }
        private double e;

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

        public GrooveTurningToolType GrooveType
        {
            get { return grooveType; }
            // Unlike the dimension setters, this one makes no OnToolParameterPropertyChanged call.
            set { grooveType = value; }
        }
        private GrooveTurningToolType grooveType;

        public GrooveTurningControlViewModel(GrooveTurningToolType grooveType)
        {
            this.grooveType = grooveType;
            // Reads the field set on the line above, so these two lines must stay in this order.
            // Example: AngularParting gives A=10, B=4, C=5, D=2, E=20, and Parting differs only by
            // E=0. A type not listed here leaves A to E at 0.
            switch (GrooveType)
            {
                case GrooveTurningToolType.GrooveAndThreading:
                    a = 8;
                    b = 4;
                    c = 5;
                    d = 6;
                    e = 0;
                    break;
                case GrooveTurningToolType.AngularGroove:
                    a = 8;
                    b = 1;
                    c = 3;
                    d = 6;
                    e = 10;
                    break;
                case GrooveTurningToolType.RadialGroove:
                    a = 7;
                    b = 2;
                    c = 5;
                    d = 6;
                    e = 50;
                    break;
                case GrooveTurningToolType.Parting:
                    a = 10;
                    b = 4;
                    c = 5;
                    d = 2;
                    e = 0;
                    break;
                case GrooveTurningToolType.AngularParting:
                    a = 10;
                    b = 4;
                    c = 5;
                    d = 2;
                    e = 20;
                    break;
            }
        }

        protected override void SetDefaultsInternal()
        {
            // Only corner radius and thickness are reset here; A to E keep the values chosen by
            // the constructor's switch.
            cornerRadius = 0.5;
            thickness = 3;
        }

        public override string ToString()
        {
            return "Groove Turning Tool";
        }

        /// <summary>
        /// All eight values are copied to locals so the delegate is unaffected by later edits to
        /// the view model.
        /// </summary>
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            var cornerRadius = CornerRadius;
            var thickness = Thickness;
            var grooveType = GrooveType;
            var a = A;
            var b = B;
            var c = C;
            var d = D;
            var e = E;
            return (holder, arbor) =>
            {
                if (holder == null)
                {
                    var turningSolid = new TurningSolid(Unit.Metric, TurningSolidInsert.GrooveTurningHolder);
                    holder = new ToolHolder(turningSolid);
                }
                return new GrooveTurningTool(holder, thickness, grooveType, cornerRadius, a, b, c, d,
                    e);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {
            var grooveTool = tool as GrooveTurningTool;
            if (grooveTool == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            // Also replaces the groove type, so after this call the view model's type follows the
            // loaded tool.
            grooveType = grooveTool.GetGrooveTurningToolType();
            cornerRadius = grooveTool.GetCornerRadius();
            thickness = grooveTool.GetThickness();
            a = grooveTool.GetA();
            b = grooveTool.GetB();
            c = grooveTool.GetC();
            d = grooveTool.GetD();
            e = grooveTool.GetE();
        }
    }
}
