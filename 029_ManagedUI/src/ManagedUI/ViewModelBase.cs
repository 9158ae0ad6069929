/*
 * Base for native-backed view models: it raises PropertyChanged and ErrorsChanged for bindings and
 * holds handles to a native model and its observer. Derived classes register destroyer delegates;
 * Destruct calls each with null, which lets a property setter clear and dispose its current value.
 * The native model pointer is reset only after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ManagedUI
{
    namespace Interop
    {
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public partial class ViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
        {
            /// <summary>
            /// Backing delegates for the custom event accessors below.
            /// </summary>
            private PropertyChangedEventHandler m_PropertyChanged;

            private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

            /// <summary>
            /// Protected so derived view models can reach the native model; RawNativeModel reads
            /// through it.
            /// </summary>
            protected readonly NativeMiscellaneousIntegerHandle m_spNativeModel;

            private readonly NativeModelObserverHandle2 m_spModelObserverImpl;

            private bool m_IsDisposed;

            /// <summary>
            /// Invoked once with null during Destruct, then cleared so a later Destruct skips it.
            /// </summary>
            private Action<ICommand> m_CommandDestroyer;

            /// <summary>
            /// Each entry is called through DynamicInvoke with exactly one null argument, so every
            /// delegate stored here must take a single parameter that accepts null, or
            /// DynamicInvoke throws. The list is not cleared in Destruct.
            /// </summary>
            private readonly List<Delegate> m_PropertyDestroyers;

            private void Destruct()
            {
                Action<ICommand> commandDestroyer = m_CommandDestroyer;
                if (commandDestroyer != null)
                {
                    commandDestroyer(null);
                    m_CommandDestroyer = null;
                }
                foreach (Delegate destroyer in m_PropertyDestroyers)
                {
                    destroyer.DynamicInvoke(new object[] { null });
                }
                // Runs after all destroyers, so their setters still see a live native model while
                // disposing old values.
                m_spNativeModel.reset();
                if (!m_IsDisposed)
                {
                    m_IsDisposed = true;
                }
            }

            public virtual event PropertyChangedEventHandler PropertyChanged
            {
                // Synchronized makes add and remove lock on this instance; Combine builds a new
                // delegate, so a raise in progress keeps the list it already read.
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
                // The field is read once; with no subscribers, nothing is called.
                m_PropertyChanged?.Invoke(sender, e);
            }

            public virtual void RaisePropertyChanged(string propertyName)
            {
                // The sender is always this view model, not the caller.
                raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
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
                m_ErrorsChanged?.Invoke(sender, e);
            }

            public void RaiseErrorsChanged(string propertyName)
            {
                raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Reads the pointer held in the handle's native holder; it is only meaningful while
            /// the handle has not been disposed or reset.
            /// </summary>
            public unsafe IMiscellaneousInteger* RawNativeModel
            {
                get
                {
                    return m_spNativeModel.GetNativeModel();
                }
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // With disposing false nothing is released here, since the handles have their own
                // disposal.
                if (disposing)
                {
                    // Destruct runs first, and the finally blocks still dispose the observer
                    // handle and then the model handle if it throws.
                    try
                    {
                        Destruct();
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
        }
    }
}
