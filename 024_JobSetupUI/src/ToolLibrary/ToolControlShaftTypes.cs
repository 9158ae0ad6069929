/*
 * Adds shaft-type selection and the length and shoulder parameters to the tool view model. The
 * first combo box lists localized names for each ShaftType value and maps the selection onto the
 * single IsAdvancedShaft flag, using ShaftTypeConverter to translate between text and enum. The
 * fields are protected so derived classes can fill them without raising events.
 */
using JobSetupUI.Converter;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using Unclassified.TxLib;

namespace JobSetupUI.ToolLibrary
{
    internal abstract class ToolControlShaftTypes : ToolControlBasisViewModel
    {
        public override string FirstGroupBoxHeader => Tx.T("jobsetupui.properties.tool.processtype.shafttype");
        private ShaftTypeConverter shaftTypeConverter = new ShaftTypeConverter();
        public override System.Collections.IEnumerable FirstComboBoxSource
        {
            get
            {
                // Built anew on each read, in the enum's declared order, with one description per
                // value.
                var values = Enum.GetValues(typeof(ShaftType));

                var descriptions = new string[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    descriptions[i] = (string)shaftTypeConverter.Convert(values.GetValue(i), typeof(string), null, CultureInfo.CurrentCulture);
                }
                return descriptions.ToArray();
            }
        }

        public override Enum FirstComboBoxSelectedItemValue
        {
            // Only CylindricalAndCone counts as advanced; setting any other ShaftType clears the
            // flag, and a null or non-ShaftType value throws at the cast.
            get => IsAdvancedShaft ? ShaftType.CylindricalAndCone : ShaftType.Cylindrical;
            set
            {
                IsAdvancedShaft = (ShaftType)value == ShaftType.CylindricalAndCone;
            }
        }

        public override string FirstComboBoxSelectedItem
        {
            
            // The text goes through the converter both ways: the getter turns the current enum
            // into its description, and the setter maps a description back to a ShaftType.
            get => (string)shaftTypeConverter.Convert(FirstComboBoxSelectedItemValue, typeof(string), null, CultureInfo.CurrentCulture);
            set
            {
                FirstComboBoxSelectedItemValue = (ShaftType)shaftTypeConverter.ConvertBack(value, typeof(ShaftType), null, CultureInfo.CurrentCulture);
            }

        }

        public override Visibility SecondGroupBoxVisibility => Visibility.Collapsed;

        protected double fluteLength;
        public double FluteLength
        {
            get { return fluteLength; }
            set
            {
                fluteLength = value;
                OnToolParameterPropertyChanged(nameof(FluteLength));
            }
        }

        protected double shaftLength;
        public double ShaftLength
        {
            get { return shaftLength; }
            set
            {
                shaftLength = value;
                OnToolParameterPropertyChanged(nameof(ShaftLength));
            }
        }

        protected double shoulderDiameter;
        public double ShoulderDiameter
        {
            get { return shoulderDiameter; }
            set
            {
                shoulderDiameter = value;
                OnToolParameterPropertyChanged(nameof(ShoulderDiameter));
            }
        }

        protected double shoulderBase;
        public double ShoulderBase
        {
            get { return shoulderBase; }
            set
            {
                shoulderBase = value;
                OnToolParameterPropertyChanged(nameof(ShoulderBase));
            }
        }

        protected bool isAdvancedShaft;
        public bool IsAdvancedShaft
        {
            get { return isAdvancedShaft; }
            // Also raises FirstComboBoxSelectedItemValue so the combo box follows changes made in
            // code; only derived classes set the flag directly, while the view changes it through
            // the combo box properties.
            protected set
            {
                isAdvancedShaft = value;
                OnPropertyChanged(nameof(FirstComboBoxSelectedItemValue));
                OnToolParameterPropertyChanged(nameof(IsAdvancedShaft));
            }
        }

    }
}
