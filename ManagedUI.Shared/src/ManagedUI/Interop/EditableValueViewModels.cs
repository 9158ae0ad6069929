using System;
using System.Globalization;
using ManagedUI.Shared;

namespace ManagedUI.Interop
{
	public class EditableStringViewModel : EditableViewModel<string>
	{
		public EditableStringViewModel(Func<string> getValue, Action<string> setValue)
			: base(getValue, setValue)
		{
		}
	}

	public class EditableBoolViewModel : EditableViewModel<bool>
	{
		public EditableBoolViewModel(Func<bool> getValue, Action<bool> setValue)
			: base(getValue, setValue)
		{
		}
	}

	/// <summary>
	/// A number cell: takes finite values inside [Minimum, Maximum].
	/// </summary>
	public class EditableDoubleViewModel : EditableViewModel<double>
	{
		public EditableDoubleViewModel(Func<double> getValue, Action<double> setValue)
			: base(getValue, setValue)
		{
			Minimum = double.MinValue;
			Maximum = double.MaxValue;
		}

		public double Minimum { get; set; }

		public double Maximum { get; set; }

		protected override string Validate(double value)
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				return "Enter a number.";
			}
			if (value < Minimum || value > Maximum)
			{
				return string.Format(CultureInfo.CurrentCulture, "Enter a value from {0} to {1}.", Minimum, Maximum);
			}
			return null;
		}
	}

	/// <summary>
	/// A whole-number cell: takes values inside [Minimum, Maximum].
	/// </summary>
	public class EditableIntViewModel : EditableViewModel<int>
	{
		public EditableIntViewModel(Func<int> getValue, Action<int> setValue)
			: base(getValue, setValue)
		{
			Minimum = int.MinValue;
			Maximum = int.MaxValue;
		}

		public int Minimum { get; set; }

		public int Maximum { get; set; }

		protected override string Validate(int value)
		{
			if (value < Minimum || value > Maximum)
			{
				return string.Format(CultureInfo.CurrentCulture, "Enter a value from {0} to {1}.", Minimum, Maximum);
			}
			return null;
		}
	}

	/// <summary>
	/// An enum cell: takes only the enum's defined values.
	/// </summary>
	public abstract class EditableEnumViewModelBase : EditableViewModel<Enum>
	{
		protected EditableEnumViewModelBase()
		{
		}

		protected EditableEnumViewModelBase(Func<Enum> getValue, Action<Enum> setValue)
			: base(getValue, setValue)
		{
		}

		protected override string Validate(Enum value)
		{
			if (value == null || !Enum.IsDefined(value.GetType(), value))
			{
				return "Choose one of the listed values.";
			}
			return null;
		}
	}
}
