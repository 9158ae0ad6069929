/*
 * A view model for a triangle turning tool that holds a diameter, corner radius and thickness. It
 * loads them from fixed defaults or from an existing TriangleTurningTool without raising
 * notifications, and reports user edits through OnToolParameterPropertyChanged. CreateToolDelegate
 * snapshots the three values into a delegate that builds the tool and, when no holder is given,
 * first creates a turning holder of its own.
 */
using System;
using System.Linq;
using MeldeRix;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    class TriangleTurningControlViewModel : ToolControlBasisViewModel
    {
        #region Private Members

        private double diameter;                    // The diameter of the tool

        private double cornerRadius;                // The corner radius of the tool

        private double thickness;                   // The thickness of the tool

        #endregion

        #region Overrides


        /// <summary>
        /// Only the triangle turning type is handled, matching the one tool class SetToolInternal
        /// accepts.
        /// </summary>
        public override ToolType[] ToolType
        {
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.Triangle_Turning }; }
        }



        #endregion

        #region Properties

        /// <summary>
        /// Each assignment raises a tool parameter change, even for an unchanged value.
        /// </summary>
        public double Diameter
        {
            get
            {
                return diameter;
            }
            set
            {
                diameter = value;
                OnToolParameterPropertyChanged("Diameter");
            }
        }

        public double CornerRadius
        {
            get
            {
                return cornerRadius;
            }
            set
            {
                cornerRadius = value;
                OnToolParameterPropertyChanged("CornerRadius");
            }
        }

        public double Thickness
        {
            get
            {
                return thickness;
            }
            set
            {
                thickness = value;
                OnToolParameterPropertyChanged("Thickness");
            }
        }

        #endregion
        #region Constructor

        public TriangleTurningControlViewModel()
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Fixed numbers are used with no conversion for the job setup unit, and they are written
        /// to fields directly so no notifications fire.
        /// </summary>
        protected override void SetDefaultsInternal()
        {
            diameter = 10;
            cornerRadius = 1;
            thickness = 3;
        }

        public override string ToString()
        {
            return "Triangle Turning Tool";
        }

        /// <summary>
        /// The three values are copied into locals so the returned delegate builds the tool from
        /// the parameters as they were at this call.
        /// </summary>
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            #region Capture parameters
            // This code captures parameters in the local scope so they can be used
            // in the c# 2.0 style anonymous method used below.

            // Get the current parameter values 
            double Diameter      = this.Diameter;
            double CornerRadius  = this.CornerRadius;
            double Thickness     = this.Thickness;


            #endregion
            return (holder, arbor) =>
            {
                #region Create holder if none exists.

                // A null holder is replaced by a new millimetre-based turning holder, so this
                // delegate, unlike ones that read holder.Units, can be called without a holder.
                // arbor is never used.
                if (holder == null)
                {
                    holder = new MeldeRix.ToolHolder(new MeldeRix.TurningSolid(MeldeRix.Unit.Millimeter, MeldeRix.TurningSolidInsert.HolderLowRightAngle));
                }

                #endregion

                // Thickness, corner radius and diameter are passed in that order, and no unit
                // argument is given.
                return new MeldeRix.TriangleTurningTool(holder, Thickness, CornerRadius, Diameter);
            };

        }

        /// <summary>
        /// Copies a TriangleTurningTool's values into the fields without raising notifications.
        /// </summary>
        protected override void SetToolInternal(MeldeRix.Tool tool)
        {
            MeldeRix.TriangleTurningTool triangleTurningTool = tool as MeldeRix.TriangleTurningTool;

            if (triangleTurningTool == null)
            {
                // Thrown for any tool that is not a TriangleTurningTool, including a null tool.
                throw new Exception("Invalid Tool Type!");
            }
            // Direct access to member variables to prevent
            // creation of a new tool while setting parameters
            // from the tool.
            this.diameter = triangleTurningTool.GetInscribedCircleDiameter();
            // The diameter field receives the inscribed circle diameter read from the tool on the
            // line above.
            this.cornerRadius = triangleTurningTool.GetCornerRadius();
            this.thickness = triangleTurningTool.GetThickness();
        }

        #endregion
    }
}
