/*
 * Bindable base for a stock reference view model: it raises property-change and error-change
 * notifications, exposes the native model through a handle, and tears down in a fixed order.
 * Dispose(true) first runs OnDestroy, which calls the command and property setters with null and
 * then resets the native model. It then disposes the observer and finally the native handle.
 * Nested finally blocks keep the later steps running if an earlier one throws, and Dispose(false)
 * does no work at this level.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using Cnc.JobSetup.MachineGroupSetup.Observable;

namespace ManagedUI.Interop
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class StockReferenceModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
	{
		private PropertyChangedEventHandler m_PropertyChanged;

		private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

		protected readonly StockReferenceHandle m_spNativeModel;

		private readonly StockReferenceObserver m_spModelObserverImpl;

		private bool m_IsDisposed;

		private Action<ICommand> m_CommandDestroyer;

		private readonly global::System.Collections.Generic.List<Delegate> m_PropertyDestroyers = new global::System.Collections.Generic.List<Delegate>();

		private unsafe void OnDestroy()
		{
			// Invoked once with null and then dropped, so a second OnDestroy skips it.
			Action<ICommand> commandDestroyer = this.m_CommandDestroyer;
			if (commandDestroyer != null)
			{
				commandDestroyer(null);
				m_CommandDestroyer = null;
			}
			global::System.Collections.Generic.List<Delegate>.Enumerator enumerator = this.m_PropertyDestroyers.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Delegate current = enumerator.Current;
				// Each destroyer is an Action of one parameter, so a one-element array holding
				// null clears that property. An exception from a setter arrives wrapped in
				// TargetInvocationException and ends the loop before reset.
				object[] args = new object[1] { null };
				current.DynamicInvoke(args);
			}
			// Comes after the setters, so the native model is still held while they run.
			m_spNativeModel.reset();
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		private void OnFinalize()
		{
		}

		public virtual event PropertyChangedEventHandler PropertyChanged
		{
			// Synchronized locks on this instance, so concurrent subscribes and unsubscribes do
			// not lose each other's handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
			}
		}

		[SpecialName]
		protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The local copy keeps the null check and the call on the same delegate even if a
			// subscriber is removed in between.
			PropertyChangedEventHandler propertyChangedEventHandler = this.m_PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(sender, e);
			}
		}

		public virtual void RaisePropertyChanged(string propertyName)
		{
			raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// There is no validation at this level: HasErrors is false and GetErrors returns
				// an empty array until a subclass overrides them.
				return false;
			}
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}

		public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(m_ErrorsChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(m_ErrorsChanged, value);
			}
		}

		[SpecialName]
		protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
		{
			EventHandler<DataErrorsChangedEventArgs> eventHandler = this.m_ErrorsChanged;
			if (eventHandler != null)
			{
				eventHandler(sender, e);
			}
		}

		public unsafe IStockReference* RawNativeModel => m_spNativeModel.@get();

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestroy();
				}
				finally
				{
					try
					{
						m_spModelObserverImpl.Dispose();
					}
					finally
					{
						m_spNativeModel.Dispose();
					}
				}
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}

		public void RaiseErrorsChanged(string propertyName)
		{
			raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
		}
	}
}
