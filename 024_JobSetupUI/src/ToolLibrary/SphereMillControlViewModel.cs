/*
 * Edits a sphere mill, offered as tool type BALLENDMILL: its diameter plus the inherited shaft,
 * flute and optional shoulder values. Defaults are looked up per job setup unit.
 * CreateToolDelegate copies the values into a SphereMill builder. SetToolInternal copies a
 * SphereMill's values back without raising change notifications.
 */
using System;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    class SphereMillControlViewModel : ToolControlShaftTypes
    {
        private double diameter;

        public override MeldeRix.ToolType[] ToolType
        {
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.BALLENDMILL }; }
        }
        public double Diameter
        {
            get { return diameter; }
            set { diameter = value; OnToolParameterPropertyChanged("Diameter"); }
        }

        public SphereMillControlViewModel()
            : base()
        {
        }

        protected override void SetDefaultsInternal()
        {
            // Every default is looked up for CurrentJobSetupUnit and written straight to its
            // field, so no change notification is raised.
            diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SphereMillDiameter);
            shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SphereMillShoulderDiameter);
            shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SphereMillShoulderBase);
            shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SphereMillShaftLength);
            fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SphereMillFluteLength); ;
        }
        public override string ToString()
        {
            return Unclassified.TxLib.Tx.T("jobsetupui.properties.tool.milling.ballmill");

        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            // The values are copied now so later edits don't reach the builder. IsAdvancedShaft
            // picks between the SphereMill constructor that takes a ShoulderExtension and the one
            // without it.
            double Diameter = this.Diameter;
            double ShaftLength = this.ShaftLength;
            double FluteLength = this.FluteLength;
            bool IsAdvancedShaft = this.IsAdvancedShaft;
            double ShoulderDiameter = this.ShoulderDiameter;
            double ShoulderBase = this.ShoulderBase;
            return delegate(MeldeRix.ToolHolder holder, MeldeRix.ToolArbor arbor)
            {
                if (IsAdvancedShaft)
                {
                    MeldeRix.ShoulderExtension shoulderExtension = new MeldeRix.ShoulderExtension(ShoulderDiameter, ShoulderBase, holder.Units);
                    return new MeldeRix.SphereMill(Diameter, holder, ShaftLength, FluteLength, arbor, shoulderExtension, holder.Units);
                }
                return new MeldeRix.SphereMill(Diameter, holder, ShaftLength, FluteLength, arbor, holder.Units);
            };
        }

        protected override void SetToolInternal(MeldeRix.Tool tool)
        {
            MeldeRix.SphereMill ballendMill = tool as MeldeRix.SphereMill;
            if (ballendMill == null)
            {
                throw new Exception("Invalid Tool Type!");
            }
            diameter = ballendMill.GetToolDiameter();
            fluteLength = ballendMill.GetFluteLength();
            // shaftLength is filled from the tool's shoulder length.
            shaftLength = ballendMill.GetShoulderLength();
            isAdvancedShaft = ballendMill.HasAdvancedShoulder;
            
            // Without an advanced shoulder, shoulderDiameter and shoulderBase keep their previous
            // values. A later build uses them only if the advanced-shaft flag is set again.
            if (ballendMill.HasAdvancedShoulder)
            {
                MeldeRix.ShoulderExtension shoulder = ballendMill.AdvancedShoulder;
                shoulderDiameter = shoulder.GetDiameter();
                shoulderBase = shoulder.GetBaseLength();
            }
        }
    }
}
