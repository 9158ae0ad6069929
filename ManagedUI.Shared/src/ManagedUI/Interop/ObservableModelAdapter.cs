using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ManagedUI.Interop
{
	/// <summary>
	/// Base of the view models that publish a model's commands and child view models. Each
	/// property setter registers a destroyer; Dispose calls them all with null, so every setter
	/// disposes what it holds.
	/// </summary>
	public abstract class ObservableModelAdapter : INotifyPropertyChanged, IDisposable
	{
		private readonly List<Delegate> m_PropertyDestroyers = new List<Delegate>();

		private Action<ICommand> m_CommandDestroyer;

		private bool m_IsDisposed;

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void RaisePropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		protected void RegisterCommandDestroyer(Action<ICommand> setter)
		{
			m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(m_CommandDestroyer, setter);
		}

		protected void RegisterPropertyDestroyer<T>(Action<T> setter)
		{
			m_PropertyDestroyers.Add(setter);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && !m_IsDisposed)
			{
				m_IsDisposed = true;
				Action<ICommand> commandDestroyer = m_CommandDestroyer;
				m_CommandDestroyer = null;
				commandDestroyer?.Invoke(null);
				foreach (Delegate destroyer in m_PropertyDestroyers.ToArray())
				{
					destroyer.DynamicInvoke(new object[1]);
				}
				m_PropertyDestroyers.Clear();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// The same base under the name the job setup view models use.
	/// </summary>
	public abstract class ViewModelBase4 : ObservableModelAdapter
	{
	}
}
