/*
 * Adds a corner-radius-type choice and the diameter, taper angle and corner radius parameters on
 * top of the shaft types. The second group box is made visible. Its combo box lists localized
 * names for Small and Large, plus Full when SupportsRadiusTypeFull is set, and the selection maps
 * to CornerRadiusType through CornerRadiusTypeConverter.
 */
using JobSetupUI.Converter;
using MeldeRix;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using Unclassified.TxLib;

namespace JobSetupUI.ToolLibrary
{
    internal abstract class ToolControlShaftTypesCornerRadius : ToolControlShaftTypes
    {
        public override Visibility SecondGroupBoxVisibility => Visibility.Visible;

        public override string SecondGroupBoxHeader => Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype");

        private CornerRadiusTypeConverter cornerRadiusTypeConverter = new CornerRadiusTypeConverter();
        public override System.Collections.IEnumerable SecondComboBoxSource
        {
            get
            {
                // Capacity 3 covers the optional Full entry; a new list is built on every read, so
                // a change to SupportsRadiusTypeFull shows the next time the source is read.
                var description = new List<string>(3){
                    (string)cornerRadiusTypeConverter.Convert(MeldeRix.CornerRadiusType.Small, typeof(string), null, CultureInfo.CurrentCulture),
                    (string)cornerRadiusTypeConverter.Convert(MeldeRix.CornerRadiusType.Large, typeof(string), null, CultureInfo.CurrentCulture)
                };
                if (SupportsRadiusTypeFull)
                {
                    description.Add((string)cornerRadiusTypeConverter.Convert(MeldeRix.CornerRadiusType.Full, typeof(string), null, CultureInfo.CurrentCulture));
                }

                return description;
            }
        }

        public override Enum SecondComboBoxSelectedItemValue
        {
            get => CornerRadiusType;
            // The cast throws when the value is null or not a CornerRadiusType.
            set => CornerRadiusType = (CornerRadiusType)value;
        }

        public override string SecondComboBoxSelectedItem
        {
            get => (string)cornerRadiusTypeConverter.Convert(SecondComboBoxSelectedItemValue, typeof(string), null, CultureInfo.CurrentCulture);
            set => SecondComboBoxSelectedItemValue = (CornerRadiusType)cornerRadiusTypeConverter.ConvertBack(value, typeof(CornerRadiusType), null, CultureInfo.CurrentCulture);
        }

        protected bool SupportsRadiusTypeFull { get; set; }

        protected CornerRadiusType cornerRadiusType;
        public CornerRadiusType CornerRadiusType
        {
            get { return cornerRadiusType; }
            // Also raises SecondComboBoxSelectedItemValue so the combo box follows changes made in
            // code.
            protected set
            {
                cornerRadiusType = value;
                OnPropertyChanged(nameof(SecondComboBoxSelectedItemValue));
                OnToolParameterPropertyChanged(nameof(CornerRadiusType));
            }
        }

        protected double diameter;
        public double Diameter
        {
            get { return diameter; }
            set
            {
                diameter = value;
                OnToolParameterPropertyChanged(nameof(Diameter));
            }
        }

        protected double taperAngle;
        public double TaperAngle
        {
            get { return taperAngle; }
            set
            {
                taperAngle = value;
                OnToolParameterPropertyChanged(nameof(TaperAngle));
            }
        }

        protected double cornerRadius;
        public double CornerRadius
        {
            get { return cornerRadius; }
            set
            {
                cornerRadius = value;
                OnToolParameterPropertyChanged(nameof(CornerRadius));
            }
        }
        /// <summary>
        /// Base constructors run first, so a derived constructor can override these defaults, for
        /// example by clearing SupportsRadiusTypeFull. The setters raise change events here, but
        /// nothing can be subscribed yet.
        /// </summary>
        public ToolControlShaftTypesCornerRadius()
        {
            IsAdvancedShaft = false;
            CornerRadiusType = CornerRadiusType.Small;
            SupportsRadiusTypeFull = true;
        }
    }
}
