/*
 * Edits the parameters of a taper mill. It fills them from unit-dependent defaults or from an
 * existing TaperMill, and hands back a delegate that builds a new TaperMill from a snapshot of the
 * values. The shaft-type and corner-radius choices come from the base classes, and the shoulder
 * diameter and base are used only when the advanced shaft is selected.
 */
using JobSetupUI.Converter;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using System;
using Unclassified.TxLib;

namespace JobSetupUI.ToolLibrary
{
    internal class TaperMillControlViewModel : ToolControlShaftTypesCornerRadius
    {
        /// <summary>
        /// Returns a new one-element array on every read.
        /// </summary>
        public override ToolType[] ToolType => new ToolType[] { MeldeRix.ToolType.TaperMill };
        public TaperMillControlViewModel()
        {
        }

        /// <summary>
        /// Writes backing fields directly so no per-field change events fire; SetDefaults then
        /// raises one refresh for all properties. The corner radius type and shaft type are left at
        /// their current values.
        /// </summary>
        protected override void SetDefaultsInternal()
        {
            shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.TaperMillShoulderDiameter);
            shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.TaperMillShoulderBase);
            taperAngle = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.TaperMillTaperAngle);

            diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.TaperMillDiameter);
            fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.TaperMillFluteLength);
            shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.TaperMillShaftLength);
            cornerRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.TaperMillCornerRadius);
        }
        public override string ToString()
        {
            return Tx.T("jobsetupui.properties.tool.milling.tapermill");
        }
        /// <summary>
        /// Parameters are copied into locals first, so the delegate captures the values at this
        /// moment and later edits in the view model do not change the tools it creates.
        /// </summary>
        public override ViewModel.ModelTree.TreeItemTool.CreateTool CreateToolDelegate()
        {
            double diameter = Diameter;
            double shaftLength = ShaftLength;
            double fluteLength = FluteLength;
            double cornerRadius = CornerRadius;

            CornerRadiusType cornerRadiusType = CornerRadiusType;

            double taperAngle = TaperAngle;
            bool advancedShaft = IsAdvancedShaft;
            double shoulderDiameter = ShoulderDiameter;
            double shoulderBase = ShoulderBase;
            return new ViewModel.ModelTree.TreeItemTool.CreateTool((holder, arbor) =>
            {
                if (advancedShaft)
                {
                    // The shoulder and the mill take their unit from the holder passed in at build
                    // time, not from the current job setup unit.
                    var shoulder = new ShoulderExtension(shoulderDiameter, shoulderBase, holder.Units);
                    return new TaperMill(diameter, holder, shaftLength, fluteLength, arbor, cornerRadius, cornerRadiusType, taperAngle, shoulder, holder.Units);
                }
                else
                {
                    return new TaperMill(diameter, holder, shaftLength, fluteLength, arbor, cornerRadius, cornerRadiusType, taperAngle, holder.Units);
                }
            });
        }

        /// <summary>
        /// Throws for anything but a TaperMill. When the tool has no advanced shoulder, the
        /// shoulder fields keep their previous values while isAdvancedShaft becomes false.
        /// </summary>
        protected override void SetToolInternal(Tool tool)
        {
            var taperMill = tool as TaperMill;
            if (taperMill == null)
                throw new Exception("Invalid Tool Type!");

            diameter = taperMill.GetToolDiameter();
            taperAngle = taperMill.GetTaperAngle();
            cornerRadius = taperMill.GetCornerRadius();

            fluteLength = taperMill.GetFluteLength();
            // The shaft length field is loaded from the tool's shoulder length.
            shaftLength = taperMill.GetShoulderLength();

            cornerRadiusType = taperMill.GetCornerRadiusType();

            isAdvancedShaft = taperMill.HasAdvancedShoulder;
            if (taperMill.HasAdvancedShoulder)
            {
                var advShoulder = taperMill.AdvancedShoulder;
                shoulderDiameter = advShoulder.GetDiameter();
                shoulderBase = advShoulder.GetBaseLength();
            }

        }
    }
}
