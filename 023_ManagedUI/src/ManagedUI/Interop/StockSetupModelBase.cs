/*
 * Bindable base for the stock setup view model, using the same notification and teardown scheme as
 * the stock reference base plus registration of the setters used at teardown. Subclasses register
 * one-argument setters for their child view models and commands. OnDestroy, run by Dispose(true),
 * calls each of these setters with null before resetting the native stock setup. Dispose then
 * disposes the observer handle and last the stock setup handle, each inside a finally so a throw
 * does not skip it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Input;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using JobSetup.Interop.MachineGroupSetup;
using ZalvoBex.Interop.Toolpath;
using System.Runtime.CompilerServices;

namespace ManagedUI.Interop
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class StockSetupModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
	{
		private PropertyChangedEventHandler m_PropertyChanged;

		private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

		protected readonly global::StockSetupHandle m_spNativeModel;

		private readonly global::ObserverHandle m_spModelObserverImpl;

		private bool m_IsDisposed;

		private Action<ICommand> m_CommandDestroyer;

		private readonly global::System.Collections.Generic.List<Delegate> m_PropertyDestroyers = new global::System.Collections.Generic.List<Delegate>();

		private unsafe void OnDestroy()
		{
			// The combined command delegate is called once with null, which reaches every
			// registered command setter, and is then cleared.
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
				// DynamicInvoke is needed because the list holds setters of different parameter
				// types, and the one-element null array fits each of them. A throwing setter
				// surfaces as TargetInvocationException and stops the loop before reset.
				object[] args = new object[1] { null };
				current.DynamicInvoke(args);
			}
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
				// Validation is off by default: there are no errors and an empty error list for
				// any property name.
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

		/// <summary>
		/// Returns the pointer stored in the handle's native block, read on each access rather than
		/// cached.
		/// </summary>
		public unsafe IStockSetup* RawNativeModel => m_spNativeModel.GetModel();

		protected void RegisterEditableBoolDestroyer(Action<EditableBoolViewModel> setter)
		{
			// The list keeps duplicates, so a setter registered twice is called twice with null at
			// teardown.
			m_PropertyDestroyers.Add(setter);
		}

		protected void RegisterEditableDoubleDestroyer(Action<EditableDoubleViewModel> setter)
		{
			m_PropertyDestroyers.Add(setter);
		}

		protected void RegisterEngineeringInformationDestroyer(Action<EngineeringInformationViewModel> setter)
		{
			m_PropertyDestroyers.Add(setter);
		}

		protected void RegisterStockReferenceCollectionDestroyer(Action<StockReferenceCollection> setter)
		{
			m_PropertyDestroyers.Add(setter);
		}

		protected void RegisterToolpathPlaneSelectionDestroyer(Action<ToolpathPlaneSelectionViewModel> setter)
		{
			m_PropertyDestroyers.Add(setter);
		}

		protected void RegisterEditableMaterialDestroyer(Action<StockSetupViewModel.EditableMaterialViewModel> setter)
		{
			m_PropertyDestroyers.Add(setter);
		}

		protected void RegisterCommandDestroyer(Action<ICommand> setter)
		{
			// Combining the delegates means every command setter runs, in registration order,
			// through one invocation.
			m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(m_CommandDestroyer, setter);
		}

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
						// Observer first and native handle last: the handle whose model OnDestroy
						// has just reset is the final thing released.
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

		protected unsafe void InvokeStockReferenceCollectionSetter(Action<StockReferenceCollection> setter, Cnc.JobSetup.MachineGroupSetup.Observable.IStockReferenceCollection* collection)
		{
			// Each call builds a new StockReferenceCollection around the same native collection,
			// casting the pointer to the type that constructor takes.
			setter(new StockReferenceCollection((global::LayoutRecord31*)collection));
		}
	}
}
