/*
 * Base view model for a native IMiscellaneousValuesOptions model, pairing an options handle with
 * an observer handle and raising INotifyPropertyChanged and INotifyDataErrorInfo events.
 * Subclasses register command destroyers from their setters. Dispose invokes those destroyers with
 * null so each command property is cleared, then resets the options handle, then disposes the
 * observer handle and the options handle. Each later step still runs if an earlier one throws.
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
    public partial class OptionsViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        protected readonly OptionsHandle m_spNativeModel;
        private readonly ObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Multicast delegate built by RegisterCommandDestroyer; one call with null reaches every
        /// registered setter.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;
        private readonly List<Delegate> m_PropertyDestroyers;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public unsafe IMiscellaneousValuesOptions* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetOptions();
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

        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            // Uses += so registrations accumulate. Registering the same property twice adds two
            // entries, and at disposal the second invocation finds the field already null and does
            // nothing.
            m_CommandDestroyer += setter;
        }

        #region CLR Dispose Pattern
        private void ReleaseManagedResources()
        {
            Action<ICommand> commandDestroyer = m_CommandDestroyer;
            if(commandDestroyer != null)
            {
                // Cleared after the call so a repeated ReleaseManagedResources does not invoke the
                // setters again.
                commandDestroyer(null);
                m_CommandDestroyer = null;
            }
            foreach(Delegate destroyer in m_PropertyDestroyers)
            {
                destroyer.DynamicInvoke(new object[] { null });
            }
            // Reset happens only after all properties are cleared, and before the handle itself is
            // disposed in Dispose.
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
