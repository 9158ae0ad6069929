/*
 * Edits a lollipop mill: its own diameter and outside diameter, plus the shaft, flute and optional
 * shoulder values held in inherited fields. Defaults are looked up per job setup unit.
 * CreateToolDelegate copies the values into a builder for a LollipopMill. SetToolInternal copies a
 * LollipopMill's values back into the fields without raising change notifications.
 */
using System;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    class LollipopMillControlViewModel : ToolControlShaftTypes
    {
        private double outsideDiameter;
        private double diameter;

        public override MeldeRix.ToolType[] ToolType
        {
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.LOLLIPOPMILL }; }
        }

        public double OutsideDiameter
        {
            get { return outsideDiameter; }
            set { outsideDiameter = value; OnToolParameterPropertyChanged("OutsideDiameter"); }
        }
        public double Diameter
        {
            get { return diameter; }
            set { diameter = value; OnToolParameterPropertyChanged("Diameter"); }
        }

        public LollipopMillControlViewModel()
            : base()
        {
        }

        protected override void SetDefaultsInternal()
        {
            // Each default is looked up for CurrentJobSetupUnit and written straight to its field,
            // so no change notification is raised.
            shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.LollipopShoulderDiameter);
            shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.LollipopShoulderBase);

            outsideDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.LollipopOutsideDiameter);
            diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.LollipopDiameter);
            fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.LollipopFluteLength);
            shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.LollipopShaftLength);
        }
        public override string ToString()
        {
            return Unclassified.TxLib.Tx.T("jobsetupui.properties.tool.milling.lollipopmill");
        }
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            // The values are copied now, so the builder ignores later edits. The advanced-shaft
            // flag chooses which LollipopMill constructor runs.
            double Diameter = this.Diameter;
            double ShaftLength = this.ShaftLength;
            double FluteLength = this.FluteLength;
            double OutsideDiameter = this.OutsideDiameter;
            bool IsAdvancedShaft = this.IsAdvancedShaft;
            double ShoulderDiameter = this.ShoulderDiameter;
            double ShoulderBase = this.ShoulderBase;
            return delegate(MeldeRix.ToolHolder holder, MeldeRix.ToolArbor arbor)
            {
                // Only the advanced-shaft case wraps shoulder diameter and base in a
                // ShoulderExtension; otherwise both shoulder values go unused.
                if (IsAdvancedShaft)
                {
                    MeldeRix.ShoulderExtension shoulderExtension = new MeldeRix.ShoulderExtension(ShoulderDiameter, ShoulderBase, holder.Units);

                    return new MeldeRix.LollipopMill(Diameter, holder, ShaftLength, FluteLength, arbor, OutsideDiameter, shoulderExtension,holder.Units);
                }
                return new MeldeRix.LollipopMill(Diameter, holder, ShaftLength, FluteLength, arbor, OutsideDiameter,holder.Units);
            };
        }

        protected override void SetToolInternal(MeldeRix.Tool tool)
        {
            MeldeRix.LollipopMill lollipop = tool as MeldeRix.LollipopMill;
            if (lollipop == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            diameter = lollipop.GetToolDiameter();
            outsideDiameter = lollipop.GetOutsideDiameter();
            fluteLength = lollipop.GetFluteLength();
            // shaftLength is filled from the tool's shoulder length.
            shaftLength = lollipop.GetShoulderLength();
            isAdvancedShaft = lollipop.HasAdvancedShoulder;

            // Without an advanced shoulder, shoulderDiameter and shoulderBase keep whatever values
            // they held before this call.
            if (lollipop.HasAdvancedShoulder)
            {
                MeldeRix.ShoulderExtension shoulder = lollipop.AdvancedShoulder;
                shoulderDiameter = shoulder.GetDiameter();
                shoulderBase = shoulder.GetBaseLength();
            }
        }
    }
}
