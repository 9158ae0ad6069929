/*
 * Edits the parameters of a bullnose mill. BullnoseMillControl sets a new
 * BullnoseMillControlViewModel as its data context, and the view model keeps the diameter and
 * corner radius here alongside shaft, flute and shoulder values from its base class.
 * SetDefaultsInternal loads unit-dependent defaults and SetToolInternal copies values from an
 * existing BullMill, both writing fields without notifications. CreateToolDelegate snapshots the
 * values and returns a delegate that builds a BullMill, adding a shoulder extension only for an
 * advanced shaft.
 */
using System;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// The control used to set bullnose tool parameter.
    /// </summary>
    partial class BullnoseMillControl : ToolControlBasis
    {
        /// <summary>
        /// Constructs a new control using the local class as datacontext.
        /// </summary>
        public BullnoseMillControl()
        {
            InitializeComponent();

            this.DataContext = new BullnoseMillControlViewModel();
        }
    }

    /// <summary>
    /// A view model supporting the bullnose mill tool.
    /// </summary>
    class BullnoseMillControlViewModel : ToolControlShaftTypes
    {

        #region private members

        private double diameter;                    // The diameter of the tool

        private double cornerRadius;                // The corner radius of the tool

        #endregion

        #region Overrides

        public override MeldeRix.ToolType[] ToolType
        {
            // Only the bull mill type is handled, matching the single tool class SetToolInternal
            // accepts. A new array is returned on each read.
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.Bull_Mill }; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each assignment raises a tool parameter change, even when the value is equal to the
        /// stored one.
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

        #endregion

        #region Constructor

        public BullnoseMillControlViewModel()
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Every value is taken from DefaultValues for the current job setup unit and written to
        /// fields directly, so loading defaults raises no change notifications.
        /// </summary>
        protected override void SetDefaultsInternal()
        {
            shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BullMillShoulderDiameter);
            shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BullMillShoulderBase);
            diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BullMillDiameter);
            cornerRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BullMillCornerRadius);
            fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BullMillFluteLength);
            shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BullMillShaftLength);
        }

        public override string ToString()
        {
            return Unclassified.TxLib.Tx.T("jobsetupui.properties.tool.milling.bullmill");
        }

        
        /// <summary>
        /// The locals fix the parameters at the time of this call, so later edits in the view model
        /// do not alter a delegate already handed out.
        /// </summary>
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            #region Capture parameters
            // This code captures parameters in the local scope so they can be used
            // in the c# 2.0 style anonymous method used below.

            // Get the current parameter values         
            double Diameter             = this.Diameter;
            double ShaftLength          = this.ShaftLength;
            double FluteLength          = this.FluteLength;
            double CornerRadius         = this.CornerRadius;
            bool IsAdvancedShaft        = this.IsAdvancedShaft;
            double ShoulderDiameter     = this.ShoulderDiameter;
            double ShoulderBase         = this.ShoulderBase;


            #endregion

            // arbor is passed through to BullMill unchanged, and holder must be non-null because
            // its Units are read.
            return (holder, arbor) =>
            {
                if (IsAdvancedShaft)
                {
                    ShoulderExtension sh = new ShoulderExtension(ShoulderDiameter, ShoulderBase, holder.Units);
                    return new BullMill(Diameter, holder, ShaftLength, FluteLength, arbor, CornerRadius, sh, holder.Units);
                }
                else
                {
                    return new BullMill(Diameter, holder, ShaftLength, FluteLength, arbor, CornerRadius, holder.Units);
                }
            };
        }

        /// <summary>
        /// Copies a BullMill's values into the fields without raising notifications.
        /// </summary>
        protected override void SetToolInternal(Tool tool)
        {
            BullMill bullMill = tool as BullMill;

            if (bullMill == null)
            {
                // Thrown for any tool that is not a BullMill, including a null tool.
                throw new Exception("Invalid Tool Type!");
            }

            // The tool diameter of the BullMill becomes the diameter field.
            this.diameter = bullMill.GetToolDiameter();
            this.cornerRadius = bullMill.GetCornerRadius();
            this.fluteLength = bullMill.GetFluteLength();
            this.shaftLength = bullMill.GetShoulderLength();
            this.isAdvancedShaft = bullMill.HasAdvancedShoulder;
            // Shoulder values are replaced only for an advanced shoulder; otherwise the earlier
            // shoulder diameter and base remain.
            if (bullMill.HasAdvancedShoulder)
            {
                ShoulderExtension sh = bullMill.AdvancedShoulder;
                this.shoulderDiameter = sh.GetDiameter();
                this.shoulderBase = sh.GetBaseLength();
            }
        }
        #endregion
    }
}
