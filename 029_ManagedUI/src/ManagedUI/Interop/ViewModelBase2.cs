/*
 * Base view model for a native IMiscellaneousReal model, holding the model handle and its observer
 * handle and forwarding property and error notifications to subscribers. Dispose(true) first runs
 * ReleaseManagedResources, which calls any command destroyer and every property destroyer with
 * null and then resets the model handle. It then disposes the observer handle and then the model
 * handle. Dispose(false) does nothing in this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class ViewModelBase2 : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        protected readonly NativeRealHandle m_spNativeModel;
        private readonly NativeRealObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        private Action<ICommand> m_CommandDestroyer;
        private readonly List<Delegate> m_PropertyDestroyers;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Exposes the pointer that m_spNativeModel.GetHandle returns, for callers that work with
        /// the native model directly.
        /// </summary>
        public unsafe IMiscellaneousReal* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetHandle();
            }
        }

        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if(handler != null)
            {
                handler(sender, e);
            }
        }

        public virtual void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            // Copies the event to a local so a handler removed between the null check and the call
            // cannot lead to invoking null.
            EventHandler<DataErrorsChangedEventArgs> handler = ErrorsChanged;
            if(handler != null)
            {
                handler(sender, e);
            }
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            OnErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        #region CLR Dispose Pattern
        private void ReleaseManagedResources()
        {
            Action<ICommand> commandDestroyer = m_CommandDestroyer;
            if(commandDestroyer != null)
            {
                commandDestroyer(null);
                m_CommandDestroyer = null;
            }
            // Each entry is called with null through DynamicInvoke, because the list mixes
            // delegate types; with no registrations the loop is skipped.
            foreach(Delegate destroyer in m_PropertyDestroyers)
            {
                destroyer.DynamicInvoke(new object[] { null });
            }
            m_spNativeModel.reset();
            if(!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                // The try/finally nesting makes sure both handles are disposed even if releasing
                // managed resources or disposing the observer throws.
                try
                {
                    ReleaseManagedResources();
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
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
