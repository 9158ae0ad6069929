/*
 * Options view model exposing two command properties. Each private setter registers a command
 * destroyer, replaces the stored command, raises PropertyChanged and disposes the old command if
 * it is IDisposable. Because the base calls every destroyer with null at disposal, both commands
 * end up cleared and disposed before the native options are reset.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Input;
using ManagedUI.Interop;

namespace ZalvoBex.Interop.Toolpath
{
    public class MiscellaneousValuesOptionsViewModel : OptionsViewModelBase
    {
        private bool m_IsDisposed;
        private ICommand m_SetToPostValuesCommand;
        private ICommand m_SetToOperationDefaultsCommand;

        [DisplayName("SetToPostValues")]
        public ICommand SetToPostValuesCommand
        {
            get
            {
                return m_SetToPostValuesCommand;
            }
            private set
            {
                // Registering only for non-null values keeps the destroyer's own null assignment
                // from adding more entries. For example, setting command A registers one
                // destroyer; disposal runs it with null, so the field becomes null,
                // PropertyChanged fires and A is disposed.
                if(value != null)
                {
                    RegisterCommandDestroyer(command => SetToPostValuesCommand = command);
                }
                ICommand previous = m_SetToPostValuesCommand;
                // Assigning the same instance again still registers a destroyer but raises nothing
                // and disposes nothing.
                if(previous != value)
                {
                    m_SetToPostValuesCommand = value;
                    RaisePropertyChanged("SetToPostValuesCommand");
                    // The old command is disposed after the new one is stored and announced, so
                    // listeners never see a disposed command as the current value.
                    IDisposable disposable = previous as IDisposable;
                    if(disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [DisplayName("SetToOperationDefaults")]
        public ICommand SetToOperationDefaultsCommand
        {
            get
            {
                return m_SetToOperationDefaultsCommand;
            }
            private set
            {
                if(value != null)
                {
                    RegisterCommandDestroyer(command => SetToOperationDefaultsCommand = command);
                }
                ICommand previous = m_SetToOperationDefaultsCommand;
                if(previous != value)
                {
                    m_SetToOperationDefaultsCommand = value;
                    RaisePropertyChanged("SetToOperationDefaultsCommand");
                    IDisposable disposable = previous as IDisposable;
                    if(disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        #region CLR Dispose Pattern
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    if(!m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
