/*
 * Base view model that wraps a native feed-calculation source handle and an observer handle, and
 * exposes change and error notifications for data binding. Derived properties register setters as
 * command or property destroyers. On disposal, CleanUp calls each of them with null so their
 * values are cleared, then resets the native model. Dispose(bool) then releases the observer and
 * then the native handle. Event subscription locks on the instance, and raising reads the delegate
 * field once.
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
    public partial class FeedCalculationSourceViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        PropertyChangedEventHandler m_PropertyChanged;
        EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

        protected readonly FeedCalculationSourceHandle m_spNativeModel;
        readonly CollectionObserverHandle m_spModelObserverImpl;
        bool m_IsDisposed;
        Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Holds setters of differing Action&lt;T&gt; types as plain Delegate, which is why CleanUp
        /// calls them through DynamicInvoke with a single null argument.
        /// </summary>
        readonly List<Delegate> m_PropertyDestroyers;

        void CleanUp()
        {
            // The combined chain runs its setters in registration order. The field is cleared
            // afterwards, so a second CleanUp invokes no command setter.
            m_CommandDestroyer?.Invoke(null);
            m_CommandDestroyer = null;

            foreach (var destroyer in m_PropertyDestroyers)
                destroyer.DynamicInvoke(new object[] { null });

            m_spNativeModel.reset();
            if (!m_IsDisposed)
                m_IsDisposed = true;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a subscriber. The raise methods take no lock and invoke the delegate as read.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value); }
        }

        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            m_PropertyChanged?.Invoke(sender, e);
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

        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            m_ErrorsChanged?.Invoke(sender, e);
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings.IEditableFeedCalculationSource* RawNativeModel
        {
            get { return m_spNativeModel.GetFeedCalculationSource(); }
        }


        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            // Delegate.Combine with a null first argument returns setter itself, so the first
            // registration starts the chain.
            m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(m_CommandDestroyer, setter);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    CleanUp();
                }
                finally
                {
                    // Nested finally blocks dispose the observer and then the native handle, even
                    // if CleanUp or the earlier Dispose throws.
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
    }
}
