using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace ManagedUI.Shared
{
	/// <summary>
	/// A value cell the dialogs bind to. It reads its value from the model and writes an accepted
	/// change back (a cell made without a model keeps the value itself; one made without a setter
	/// is read-only); a value that fails validation stays out of the model and shows as the cell's
	/// error until a valid value is set.
	/// </summary>
	public abstract class EditableViewModel<T> : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
	{
		private static readonly string[] s_NoErrors = new string[0];

		private readonly Func<T> m_GetValue;

		private Action<T> m_SetValue;

		private T m_Value;

		private string m_Error;

		private bool m_IsEnabled = true;

		protected EditableViewModel()
		{
			m_GetValue = () => m_Value;
			m_SetValue = value => m_Value = value;
		}

		protected EditableViewModel(Func<T> getValue, Action<T> setValue)
		{
			if (getValue == null)
			{
				throw new ArgumentNullException("getValue");
			}
			m_GetValue = getValue;
			m_SetValue = setValue;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

		public virtual T Value
		{
			get { return m_GetValue(); }
			set
			{
				// A disabled, read-only or disposed cell takes no edits.
				if (!m_IsEnabled || m_SetValue == null)
				{
					return;
				}
				string error = Validate(value);
				SetError(error);
				if (error != null)
				{
					return;
				}
				// The model is written, and listeners told, only when the value really changes.
				if (EqualityComparer<T>.Default.Equals(m_GetValue(), value))
				{
					return;
				}
				m_SetValue(value);
				RaisePropertyChanged("Value");
			}
		}

		public bool IsEnabled
		{
			get { return m_IsEnabled; }
			set
			{
				if (m_IsEnabled != value)
				{
					m_IsEnabled = value;
					RaisePropertyChanged("IsEnabled");
				}
			}
		}

		public bool IsReadOnly
		{
			get { return m_SetValue == null; }
		}

		public bool HasErrors
		{
			get { return m_Error != null; }
		}

		public IEnumerable GetErrors(string propertyName)
		{
			if (m_Error != null && (string.IsNullOrEmpty(propertyName) || propertyName == "Value"))
			{
				return new string[] { m_Error };
			}
			return s_NoErrors;
		}

		/// <summary>
		/// Tells the bindings that the model changed the value on its own.
		/// </summary>
		public void Refresh()
		{
			RaisePropertyChanged("Value");
		}

		/// <summary>
		/// Returns why the value can't be taken, or null when it can.
		/// </summary>
		protected virtual string Validate(T value)
		{
			return null;
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private void SetError(string error)
		{
			if (m_Error != error)
			{
				m_Error = error;
				ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs("Value"));
				RaisePropertyChanged("HasErrors");
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			// The cell lets go of the model: later edits are dropped.
			m_SetValue = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
