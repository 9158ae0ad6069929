// Stand-in for ActiproSoftware.Windows.Controls.Editors.DoubleEditBox: a text box editing a nullable double
// (Value, two-way bindable), stepped by StepValue and kept within Minimum..Maximum.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace ActiproSoftware.Windows.Controls.Editors
{
	/// <summary>
	/// This stub derives from TextBox and parses the whole text, unlike Actipro's DoubleEditBox,
	/// which is a part-based edit box. Unparsable text here leaves Value unchanged.
	/// </summary>
	public class DoubleEditBox : TextBox
	{
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double?), typeof(DoubleEditBox),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));
		public static readonly DependencyProperty StepValueProperty = DependencyProperty.Register(nameof(StepValue), typeof(double), typeof(DoubleEditBox), new PropertyMetadata(1.0));
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(double), typeof(DoubleEditBox), new PropertyMetadata(double.MinValue));
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(double), typeof(DoubleEditBox), new PropertyMetadata(double.MaxValue));

		bool updatingText;

		public double? Value
		{
			get => (double?)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}

		public double StepValue
		{
			get => (double)GetValue(StepValueProperty);
			set => SetValue(StepValueProperty, value);
		}

		public double Minimum
		{
			get => (double)GetValue(MinimumProperty);
			set => SetValue(MinimumProperty, value);
		}

		public double Maximum
		{
			get => (double)GetValue(MaximumProperty);
			set => SetValue(MaximumProperty, value);
		}

		static object CoerceValue(DependencyObject d, object value)
		{
			var box = (DoubleEditBox)d;
			if (value is double v)
				return Math.Max(box.Minimum, Math.Min(box.Maximum, v));
			return value;
		}

		static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var box = (DoubleEditBox)d;
			box.updatingText = true;
			box.Text = e.NewValue is double v ? v.ToString(CultureInfo.CurrentCulture) : string.Empty;
			box.updatingText = false;
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			if (updatingText)
				return;
			if (string.IsNullOrWhiteSpace(Text))
				Value = null;
			else if (double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out var v))
				Value = v;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.Key == Key.Up || e.Key == Key.Down)
			{
				Value = (Value ?? 0) + (e.Key == Key.Up ? StepValue : -StepValue);
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}
	}
}
