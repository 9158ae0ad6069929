/*
 * Edits an optic diamond tool's seven dimensions and angles plus its clearance and radius types,
 * and converts them to and from a MeldeRix.OpticDiamondTool. Each public setter stores its value
 * and raises a tool-parameter change under the property's own name. SetDefaultsInternal and
 * SetToolInternal write the fields directly and raise none. Both shared group boxes are hidden.
 */
using System;
using System.Windows;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    class OpticDiamondControlViewModel : ToolControlBasisViewModel
    {
        private Double radius;
        private Double includedAngle;
        private Double length;
        private Double width;
        private Double clearanceAngle;
        private Double rakeAngle;
        private Double thickness;

        private OpticDiamondToolClearanceType clearanceType;
       
        private OpticDiamondToolRadiusType radiusType;

        /// <summary>
        /// Each read gets a fresh one-element array, so altering it affects no other caller.
        /// </summary>
        public override MeldeRix.ToolType[] ToolType
        {
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.OPTICDIAMONDTOOL }; }
        }

        public override Visibility FirstGroupBoxVisibility
        {
            get { return Visibility.Collapsed; }
        }
        public override Visibility SecondGroupBoxVisibility
        {
            get { return Visibility.Collapsed; }
        }
        public Double Radius
        {
            get { return radius; }
            set { radius = value; OnToolParameterPropertyChanged("Radius"); }
        }
        public Double IncludedAngle
        {
            get { return includedAngle; }
            set { includedAngle = value; OnToolParameterPropertyChanged("IncludedAngle"); }
        }
        public Double Length
        {
            get { return length; }
            set { length = value; OnToolParameterPropertyChanged("Length"); }
        }
        public Double Width
        {
            get { return width; }
            set { width = value; OnToolParameterPropertyChanged("Width"); }
        }
        public Double ClearanceAngle
        {
            get { return clearanceAngle; }
            set { clearanceAngle = value; OnToolParameterPropertyChanged("ClearanceAngle"); }
        }
        public Double RakeAngle
        {
            get { return rakeAngle; }
            set { rakeAngle = value; OnToolParameterPropertyChanged("RakeAngle"); }
        }
        public Double Thickness
        {
            get { return thickness; }
            set { thickness = value; OnToolParameterPropertyChanged("Thickness"); }
        }

        /// <summary>
        /// The Prop suffix is part of the name sent with the change notification, so WPF bindings
        /// must use ClearanceTypeProp and RadiusTypeProp.
        /// </summary>
        public OpticDiamondToolClearanceType ClearanceTypeProp
        {
            get { return clearanceType; }
            set { clearanceType = value; OnToolParameterPropertyChanged("ClearanceTypeProp"); }
        }
       
        public OpticDiamondToolRadiusType RadiusTypeProp
        {
            get { return radiusType; }
            set { radiusType = value; OnToolParameterPropertyChanged("RadiusTypeProp"); }
        }

        public OpticDiamondControlViewModel()
            : base()
        {
        }

        protected override void SetDefaultsInternal()
        {
            // These defaults are fixed numbers that do not depend on CurrentJobSetupUnit, so they
            // are the same whatever unit the job uses.
            radius = 0.5;
            includedAngle = 60;
            clearanceAngle = 25;
            rakeAngle = -15;

            length = 4;
            width = 2;
            thickness = 1;

            clearanceType = OpticDiamondToolClearanceType.NEGATIVE;
            radiusType = OpticDiamondToolRadiusType.SHARP;
        }
        public override string ToString()
        {
            return "Optic Diamond";
        }
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            // Copies all nine values so the returned builder ignores later edits. The
            // OpticDiamondTool constructor takes them by position, so their order must match its
            // parameter list, with the holder's units last.
            double Radius = this.Radius;
            double IncludedAngle = this.IncludedAngle;
            OpticDiamondToolClearanceType ClearanceTypeProp = this.ClearanceTypeProp;
            double ClearanceAngle = this.ClearanceAngle;
            double RakeAngle = this.RakeAngle;
            OpticDiamondToolRadiusType RadiusTypeProp = this.RadiusTypeProp;
            double Length = this.Length;
            double Width = this.Width;
            double Thickness = this.Thickness;
            
            return delegate(MeldeRix.ToolHolder holder, MeldeRix.ToolArbor arbor)
            {
                return new MeldeRix.OpticDiamondTool(holder, arbor, Radius, IncludedAngle, ClearanceTypeProp, ClearanceAngle, RakeAngle, RadiusTypeProp, Length, Width, Thickness, holder.Units);
            };
        }
        protected override void SetToolInternal(MeldeRix.Tool tool)
        {
            // Any tool that is not an OpticDiamondTool, including null, throws before any field
            // changes.
            MeldeRix.OpticDiamondTool diamond =tool as MeldeRix.OpticDiamondTool;
            if (diamond == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            // The getter values are stored unrounded, in the same nine fields that
            // CreateToolDelegate reads, so building a tool and reading it back use matching slots.
            radius = diamond.GetRadius();
            includedAngle = diamond.GetIncludedAngle();
            clearanceAngle = diamond.GetClearanceAngle();
            rakeAngle = diamond.GetRakeAngle();

            length = diamond.GetLength();
            width = diamond.GetWidth();
            thickness = diamond.GetThickness();
            
            clearanceType = diamond.GetClearanceType();
            radiusType = diamond.GetRadiusType();
        }
    }
}
