/*
 * Base view model over a native tool-settings handle and a model observer handle, providing
 * property-change and data-error notifications for binding. Derived properties register typed
 * setters (bool, double, tool-reference collection, feed-calculation source) in one list, and
 * register commands in a combined delegate. CleanUp invokes all of them with null, resets the
 * native model and marks the instance disposed. Dispose(true) runs CleanUp, then disposes the
 * observer and then the native handle, with each step guarded by finally.
 * SetToolReferenceCollection wraps a native collection pointer in a new collection view model and
 * passes it to the caller's setter.
 */
using JobSetup.Interop.MachineGroupSetup;
using ManagedUI.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class ToolSettingsViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        PropertyChangedEventHandler m_PropertyChanged;
        EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

        protected readonly ToolSettingsHandle m_spNativeModel;
        readonly ModelObserverHandle m_spModelObserverImpl;
        bool m_IsDisposed;
        Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Setters of different Action&lt;T&gt; types share this list as Delegate, so they can only
        /// be called through DynamicInvoke.
        /// </summary>
        readonly List<Delegate> m_PropertyDestroyers;

        void CleanUp()
        {
            m_CommandDestroyer?.Invoke(null);
            m_CommandDestroyer = null;

            foreach (var __property_destroyer__ in m_PropertyDestroyers)
                __property_destroyer__.DynamicInvoke(new object[] { null });

            // The native model is reset only after every command and property setter has been
            // called with null.
            m_spNativeModel.reset();
            if (!m_IsDisposed)
                m_IsDisposed = true;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks on the instance for subscribe and unsubscribe, while raising
            // takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value); }
        }

        protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
        {
            m_PropertyChanged?.Invoke(value0, value1);
        }

        public virtual void RaisePropertyChanged(string propertyName)
        {
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual bool HasErrors
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(m_ErrorsChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(m_ErrorsChanged, value); }
        }

        protected virtual void raise_ErrorsChanged(object value0, DataErrorsChangedEventArgs value1)
        {
            m_ErrorsChanged?.Invoke(value0, value1);
        }
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings* RawNativeModel
        {
            get { return m_spNativeModel.GetToolSettings(); }
        }

        /// <summary>
        /// The four Register*Destroyer methods differ only in the setter type they accept, and all
        /// of them append to m_PropertyDestroyers.
        /// </summary>
        protected void RegisterEditableBoolDestroyer(Action<EditableBoolViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterEditableDoubleDestroyer(Action<EditableDoubleViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterToolReferenceCollectionDestroyer(Action<ToolReferenceViewModelCollection> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterFeedCalculationDestroyer(Action<ToolSettingsViewModel.EditableFeedCalculationSourceViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            // Combining keeps every registered command setter, so one CleanUp invocation with null
            // reaches all of them.
            m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(m_CommandDestroyer, setter);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    CleanUp();
                }
                finally
                {
                    // Nested finally blocks release the observer and then the native handle, even
                    // when an earlier step throws.
                    try
                    {
                        m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            m_spNativeModel.Dispose();
                        }
                        finally
                        { }
                    }
                }
                // With false, this class releases nothing.
                return;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        protected unsafe void SetToolReferenceCollection(Action<ToolReferenceViewModelCollection> setter, Cnc.JobSetup.MachineGroupSetup.Observable.IToolReferenceCollection* collection)
        {
            // This uses the single-argument collection constructor, so no ProxyWrapping delegate
            // is supplied, and the setter receives a new collection on every call.
            setter(new ToolReferenceViewModelCollection(collection));
        }

    }
}
