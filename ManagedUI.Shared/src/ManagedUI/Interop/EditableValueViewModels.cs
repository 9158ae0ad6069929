/*
 * Typed value cells for the dialogs, each built on EditableViewModel<T>, which calls Validate on
 * every edit and keeps a refused value out of the model while showing the returned text as the
 * cell's error. The string, bool and int cells take any value; the number cell and the enum base
 * add their own checks.
 */
using System;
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
	/// A number cell: takes finite values only.
	/// </summary>
	public class EditableDoubleViewModel : EditableViewModel<double>
	{
		public EditableDoubleViewModel(Func<double> getValue, Action<double> setValue)
			: base(getValue, setValue)
		{
		}

		protected override string Validate(double value)
		{
			// NaN and both infinities are refused; any finite value, including zero and negatives,
			// passes.
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				return "Enter a number.";
			}
			return null;
		}
	}

	public class EditableIntViewModel : EditableViewModel<int>
	{
		public EditableIntViewModel(Func<int> getValue, Action<int> setValue)
			: base(getValue, setValue)
		{
		}
	}

	/// <summary>
	/// An enum cell: takes only the enum's defined values.
	/// </summary>
	public abstract class EditableEnumViewModelBase : EditableViewModel<Enum>
	{
		/// <summary>
		/// Without delegates, the base cell keeps the value itself.
		/// </summary>
		protected EditableEnumViewModelBase()
		{
		}

		protected EditableEnumViewModelBase(Func<Enum> getValue, Action<Enum> setValue)
			: base(getValue, setValue)
		{
		}

		protected override string Validate(Enum value)
		{
			// Enum.IsDefined checks against the value's own enum type, so an integer cast to the
			// enum with no matching member is also refused.
			if (value == null || !Enum.IsDefined(value.GetType(), value))
			{
				return "Choose one of the listed values.";
			}
			return null;
		}
	}
}
