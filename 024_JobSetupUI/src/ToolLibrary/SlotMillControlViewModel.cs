/*
 * Edits a slot mill's diameter, flute length, corner radius and corner radius type, with the type
 * offered through the first shared combo box. A CornerRadiusTypeConverter maps enum values to
 * display strings for the list and the selection, and maps a picked string back to the enum.
 * CreateToolDelegate passes a corner radius only for the ball-end type, while SetToolInternal
 * reads every value back from a SlotMill.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using Unclassified.TxLib;
using System.Linq;
using JobSetupUI.Converter;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel;

namespace JobSetupUI.ToolLibrary
{
    class SlotMillControlViewModel : ToolControlBasisViewModel
    {
        private MeldeRix.CornerRadiusType cornerRadiusType;
        private Double cornerRadius;
        private Double diameter;
        private Double fluteLength;

        public override string FirstGroupBoxHeader
        {
            get { return Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype"); }
        }

        public override IEnumerable FirstComboBoxSource
        {
            get
            {
                // Builds one display string per CornerRadiusType value, in Enum.GetValues order,
                // which sorts by underlying value.
                Array values = Enum.GetValues(typeof(MeldeRix.CornerRadiusType));
                String[] items = new string[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    items[i] = (String)cornerRadiusTypeConverter.Convert(values.GetValue(i), typeof(String), null, System.Globalization.CultureInfo.CurrentCulture);
                }
                return items.ToArray();
            }
        }
        public override Enum FirstComboBoxSelectedItemValue
        {
            get { return CornerRadiusType; }
            // Throws InvalidCastException if given an enum of another type. The CornerRadiusType
            // setter raises the change notification.
            set { CornerRadiusType = (MeldeRix.CornerRadiusType)value; }
        }
        public override String FirstComboBoxSelectedItem
        {
            get { return (String)cornerRadiusTypeConverter.Convert(FirstComboBoxSelectedItemValue, typeof(String), null, System.Globalization.CultureInfo.CurrentCulture); }
            // The chosen display string is converted back to the enum and routed through
            // FirstComboBoxSelectedItemValue, so a pick in the combo box ends in
            // CornerRadiusType's notification.
            set { FirstComboBoxSelectedItemValue = (MeldeRix.CornerRadiusType)cornerRadiusTypeConverter.ConvertBack(value, typeof(MeldeRix.CornerRadiusType), null, System.Globalization.CultureInfo.CurrentCulture); }
        }

        public override Visibility SecondGroupBoxVisibility
        {
            get { return Visibility.Collapsed; }
        }
        public override MeldeRix.ToolType[] ToolType
        {
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.SLOTTINGMILL }; }
        }
        public MeldeRix.CornerRadiusType CornerRadiusType
        {
            get { return cornerRadiusType; }
            set { cornerRadiusType = value; OnToolParameterPropertyChanged("CornerRadiusType"); }
        }

        public Double CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; OnToolParameterPropertyChanged("CornerRadius"); }
        }
        public Double Diameter
        {
            get { return diameter; }
            set { diameter = value; OnToolParameterPropertyChanged("Diameter"); }
        }
        public Double FluteLength
        {
            get { return fluteLength; }
            set { fluteLength = value; OnToolParameterPropertyChanged("FluteLength"); }
        }

        /// <summary>
        /// Field initializers run before the base constructor, so this converter exists before any
        /// base-class code runs.
        /// </summary>
        private readonly CornerRadiusTypeConverter cornerRadiusTypeConverter = new CornerRadiusTypeConverter();

        public SlotMillControlViewModel()
            : base()
        {
        }

        protected override void SetDefaultsInternal()
        {
            // Only the numeric defaults are looked up per job setup unit; the type starts as NONE.
            cornerRadiusType = MeldeRix.CornerRadiusType.NONE;
            cornerRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SlotMillCornerRadius);
            diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SlotMillDiameter);
            fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.SlotMillFluteLength);
        }
        public override string ToString()
        {
            return Unclassified.TxLib.Tx.T("jobsetupui.properties.tool.milling.slotmill");
        }
        private Double GetCornerRadius()
        {
            // Any type other than BALLEND yields 0.0 and leaves the entered CornerRadius
            // untouched. For example, type NONE with CornerRadius 2 sends 0.0 to the tool.
            if (this.CornerRadiusType != MeldeRix.CornerRadiusType.BALLEND)
                return 0.0;
            return this.CornerRadius;
        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            double Diameter = this.Diameter;
            double FluteLength = this.FluteLength;
            // The corner radius is resolved now through GetCornerRadius, so the builder gets
            // either 0.0 or the ball-end radius, and later edits don't reach it.
            double CornerRadius=GetCornerRadius();
            MeldeRix.CornerRadiusType CornerRadiusType = this.CornerRadiusType;
            
            return delegate(MeldeRix.ToolHolder holder, MeldeRix.ToolArbor arbor)
            {
                return new MeldeRix.SlotMill(Diameter, holder, FluteLength, arbor, CornerRadius, CornerRadiusType, holder.Units );
            };
        }

        protected override void SetToolInternal(MeldeRix.Tool tool)
        {
            MeldeRix.SlotMill sloteMill = tool as MeldeRix.SlotMill;
            if (sloteMill == null)
            {
                throw new Exception("Invalid Tool Type!");
            }

            diameter = sloteMill.GetToolDiameter();
            // The tool's corner radius is stored as it is, with no BALLEND check, so reading a
            // tool can set a nonzero radius alongside another type.
            cornerRadius = sloteMill.GetCornerRadius();
            fluteLength = sloteMill.GetFluteLength();
            cornerRadiusType = sloteMill.GetCornerRadiusType();
        }
    }
}
