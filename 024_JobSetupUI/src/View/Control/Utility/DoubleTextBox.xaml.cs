/*
 * Text box that keeps a nullable double in sync with its text in both directions. Typing truncates
 * extra decimals and parses the text into DoubleText. An outside change to DoubleText formats the
 * number back into the text. The ownSetter flag keeps the two paths apart, so a value produced by
 * typing is not written back as reformatted text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace JobSetupUI.View.Control.Utility {

    /// <summary>A text box which accepts only double values.</summary>
    partial class DoubleTextBox : TextBox {

        /// <summary>
        /// True only while TextChanged is pushing the parsed value, so PropertyChangedCallback
        /// leaves the text as typed; e.g. "1." stays as it is instead of becoming "1".
        /// </summary>
        bool ownSetter = false;

        /// <summary>Creates a new instance.</summary>
        public DoubleTextBox() {
            InitializeComponent();
            TextChanged += DoubleTextBox_TextChanged;
        }

        void DoubleTextBox_TextChanged(object sender, TextChangedEventArgs e) {
            ownSetter = true;
            if (DecimalPlaces > -1) {
                int len = Text.Length;
                var i = Text.IndexOf(".");
                // Truncates without rounding, and only when the point is not the first character.
                // E.g. with 3 places, "1.23456" has i = 1 and 7 - 1 - 1 = 5 digits after the
                // point, so it becomes "1.234". Assigning Text raises TextChanged again for the
                // shortened text.
                if (i > 0 && len - 1 - i > DecimalPlaces) {
                    var caretIndex = CaretIndex;
                    Text = Text.Substring(0, i + 1 + DecimalPlaces);
                    CaretIndex = Math.Min(caretIndex, Text.Length); // Maintain same caret position
                }
            }
            double dbl;
            double? d = null;
            // Only a leading sign and a decimal point are accepted, in invariant culture, so empty
            // text, commas or exponents give null.
            if (Double.TryParse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out dbl)) {
                d = dbl;
            }
            DoubleText = d;
            ownSetter = false;
        }

        /// <summary>Gets or sets the double text binding value.</summary>
        public double? DoubleText {
            get { return (double?)GetValue(DoubleTextProperty); }
            set { SetValue(DoubleTextProperty, value); }
        }

        /// <summary>Gets or sets the decimal precission. If -1 uses full digits.</summary>
        public int DecimalPlaces {
            get { return (int)GetValue(DecimalPlacesProperty); }
            set { SetValue(DecimalPlacesProperty, value); }
        }

        /// <summary>
        /// Binds two-way and updates the source on each change, so the bound value follows every
        /// keystroke.
        /// </summary>
        public static readonly DependencyProperty DoubleTextProperty =
            DependencyProperty.Register("DoubleText", typeof(double?), typeof(DoubleTextBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, PropertyChangedCallback) {
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            });
        public static readonly DependencyProperty DecimalPlacesProperty =
            DependencyProperty.Register("DecimalPlaces", typeof(int), typeof(DoubleTextBox), new FrameworkPropertyMetadata(3));

        public static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            DoubleTextBox s = (DoubleTextBox)d;
            if (!s.ownSetter) {
                var dbl = (double?)e.NewValue;
                string o = null;
                if (!dbl.HasValue) o = String.Empty;
                else if (s.DecimalPlaces > -1) {
                    // Builds "0." plus one "#" per place, e.g. "0.###" for the default of 3. That
                    // format rounds 1.23456 to "1.235" and writes 2.0 as "2".
                    var format = "0.";
                    for (int i = 0; i < s.DecimalPlaces; i++) {
                        format += "#";
                    }
                    o = dbl.Value.ToString(format, CultureInfo.InvariantCulture);
                } else o = dbl.Value.ToString(CultureInfo.InvariantCulture);
                s.Text = o;
            }
        }
    }
}
