/*
 * Base for editable view models that wrap a native display-settings model. It raises
 * PropertyChanged and ErrorsChanged, exposes the native pointer, and keeps callbacks that clear
 * properties on teardown. Subclasses register one callback per property in a list and merge
 * command callbacks into one delegate. Dispose(true) runs DestroyProperties, which calls every
 * callback with null and resets the native holder, then disposes the model observer and the native
 * model in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using Cnc.JobSetup.MachineGroupSetup.Observable;

namespace ManagedUI.Interop
{
	
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public partial class EditableViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
	{
		private void DestroyProperties()
		{
			Action<ICommand> commandDestroyer = this.m_CommandDestroyer;
			if (null != commandDestroyer)
			{
				// The merged command callback is called once with null and reaches every
				// registered command setter. Clearing the field afterwards means a second
				// DestroyProperties call skips it.
				commandDestroyer(null);
				this.m_CommandDestroyer = null;
			}
			List<Delegate>.Enumerator enumerator = this.m_PropertyDestroyers.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					Delegate @delegate = enumerator.Current;
					// A length-1 object array holds a single null, so each destroyer receives null
					// as its one argument. A destroyer that added to this list during the loop
					// would make the enumerator throw.
					object[] args = new object[1];
					@delegate.DynamicInvoke(args);
				}
				while (enumerator.MoveNext());
			}
			this.m_spNativeModel.reset();
			if (!this.m_IsDisposed)
			{
				this.m_IsDisposed = true;
			}
		}

		public virtual event PropertyChangedEventHandler PropertyChanged
		{
			// Synchronized locks on this instance, so concurrent add and remove calls cannot lose
			// a handler between Combine and the assignment.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.PropertyChangedEventHandler = (PropertyChangedEventHandler)Delegate.Combine(this.PropertyChangedEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.PropertyChangedEventHandler = (PropertyChangedEventHandler)Delegate.Remove(this.PropertyChangedEventHandler, value);
			}
		}

		protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Copying to a local means a handler removed on another thread after the null check
			// cannot cause a call through null.
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEventHandler;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(sender, e);
			}
		}

		
		public virtual void RaisePropertyChanged(string propertyName)
		{
			this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual bool HasErrors
		{
			get;
		}

		public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ErrorsChangedEventHandler = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(this.ErrorsChangedEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ErrorsChangedEventHandler = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(this.ErrorsChangedEventHandler, value);
			}
		}

		protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
		{
			EventHandler<DataErrorsChangedEventArgs> eventHandler = this.ErrorsChangedEventHandler;
			if (eventHandler != null)
			{
				eventHandler(sender, e);
			}
		}

		public unsafe IDisplaySettings* RawNativeModel
		{
			get
			{
				return this.m_spNativeModel.GetDisplaySettings();
			}
		}

		
		protected void RegisterPropertyDestroyer(Action<EditableBoolViewModel> setter)
		{
			this.m_PropertyDestroyers.Add(setter);
		}

		
		protected void RegisterCommandDestroyer(Action<ICommand> setter)
		{
			// Unlike property callbacks, command callbacks are merged into one multicast delegate,
			// invoked once in DestroyProperties.
			this.m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(this.m_CommandDestroyer, setter);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Dispose(false) does nothing here. The disposing path nests each step in finally, so
			// the observer and native model are disposed even if an earlier step throws.
			if (disposing)
			{
				try
				{
					this.DestroyProperties();
				}
				finally
				{
					try
					{
						this.m_spModelObserverImpl.Dispose();
					}
					finally
					{
						this.m_spNativeModel.Dispose();
					}
				}
			}
		}

		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public void RaiseErrorsChanged(string propertyName)
		{
			this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
		}

		private EventHandler<DataErrorsChangedEventArgs> ErrorsChangedEventHandler;

		private PropertyChangedEventHandler PropertyChangedEventHandler;

		protected readonly NativeDisplaySettings m_spNativeModel;

		private readonly global::NativeModelObserver m_spModelObserverImpl;

		private bool m_IsDisposed;

		private Action<ICommand> m_CommandDestroyer;

		private readonly List<Delegate> m_PropertyDestroyers;
	}
}
