/*
 * Shared view-model base that implements change and error notification with hand-written,
 * synchronized event accessors, and owns a native model handle and a model observer holder.
 * Subclass setters register callbacks through RegisterCommandDestroyer. On disposal,
 * ReleaseResources invokes all of them with null, so each property clears, notifies and disposes
 * its old value. It then runs the property destroyers and resets the native model before both
 * handles are disposed.
 */
using Cnc.JobSetup.MachineGroupSetup.Observable;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof (ExpandableObjectConverter))]
    public partial class ViewModelBase2 : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        private PropertyChangedEventHandler m_PropertyChanged;
        private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;
        protected readonly EditableListSourcesHandle m_spNativeModel;
        private readonly NativeModelHolder m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Multicast delegate: each registration adds a setter, and one call with null runs them
        /// all in registration order.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Each entry takes one argument and is invoked late-bound with null.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;

        private void ReleaseResources()
        {
            Action<ICommand> commandDestroyer = this.m_CommandDestroyer;
            if (commandDestroyer != null)
            {
                // Cleared after the call so that a second release does not run the setters again.
                commandDestroyer((ICommand)null);
                this.m_CommandDestroyer = null;
            }
            foreach (Delegate propertyDestroyer in this.m_PropertyDestroyers)
                propertyDestroyer.DynamicInvoke((object)null);
            this.m_spNativeModel.reset();
            if (this.m_IsDisposed)
                return;
            this.m_IsDisposed = true;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // cannot lose a handler during Combine or Remove.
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

        protected virtual void raise_PropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // With no subscribers there is nothing to raise, so the delegate is never called while
            // null.
            if (this.m_PropertyChanged == null)
                return;
            this.m_PropertyChanged(sender, e);
        }

        public virtual void RaisePropertyChanged(string propertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual bool HasErrors { [return: MarshalAs(UnmanagedType.U1)] get; }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ErrorsChanged =
                    (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(m_ErrorsChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ErrorsChanged =
                    (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(m_ErrorsChanged, value);
            }
        }

        protected virtual void raise_ErrorsChanged(object sender,
            DataErrorsChangedEventArgs e)
        {
            if (this.m_ErrorsChanged == null)
                return;
            this.m_ErrorsChanged(sender, e);
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public unsafe IMaterialListModal.IEditableListSources* RawNativeModel
        {
            get { return this.m_spNativeModel.@get(); }
        }

        /// <summary>
        /// Uses +=, so repeated registrations accumulate: a setter registered twice runs twice, and
        /// in the shown setters the second null call does nothing.
        /// </summary>
        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            this.m_CommandDestroyer += setter;
        }

        /// <summary>
        /// Only the disposing path does work: the release, then the observer holder, then the
        /// native model handle, each guarded by a finally so that later steps still run when
        /// earlier ones throw.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    try
                    {
                        this.m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        ((IDisposable)this.m_spNativeModel).Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
