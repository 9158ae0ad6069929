/*
 * Wraps a native engineering-information model handle as a bindable view model that raises
 * property and validation-change notifications. Derived classes register setters that clear their
 * child view-model properties and commands. Dispose(true) calls each of those setters with null,
 * resets the native handle and tells the observer proxy. It then disposes the observer and native
 * handles in nested finally blocks, so each disposal is still attempted if an earlier step throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using JobSetup.Interop.MachineGroupSetup;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Lets property grids expand this object to show its properties.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public unsafe class EngineeringInformationViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copying to a local means a subscriber removed between the null check and the call
            // cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public virtual void RaisePropertyChanged(String propertyName)
        {
            PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
            raise_PropertyChanged(this, args);
        }

        /// <summary>
        /// A get-only auto-property with no initializer, so it reads false unless a derived class
        /// overrides it.
        /// </summary>
        public virtual bool HasErrors
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        public virtual IEnumerable GetErrors(String propertyName)
        {
            // An empty array rather than null lets binding code enumerate the result without a
            // null check.
            return new object[0];
        }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            var handler = ErrorsChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public void RaiseErrorsChanged(String propertyName)
        {
            DataErrorsChangedEventArgs args = new DataErrorsChangedEventArgs(propertyName);
            raise_ErrorsChanged(this, args);
        }

        /// <summary>
        /// Read through the handle on every access rather than cached, so it follows the handle's
        /// current state, including after reset.
        /// </summary>
        public Cnc.JobSetup.MachineGroupSetup.Observable.IEngineeringInformation* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetEngineeringInfo();
            }
        }

        protected readonly global::EngineeringInformationHandle m_spNativeModel;

        private readonly global::ModelProxyHandle m_spModelObserverImpl;

        private bool m_IsDisposed;

        /// <summary>
        /// Built up with +=, so a single Invoke(null) reaches every registered command setter.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;

        /// <summary>
        /// Held as Delegate because the setters take different view-model types, which is why they
        /// are called through DynamicInvoke.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers = new List<Delegate>();

        private void _OnBeforeNativeModelUnset()
        {
            // reset EventHandler
            if (m_CommandDestroyer != null)
            {
                m_CommandDestroyer.Invoke(null);
                // Cleared after the call so a repeated teardown does not invoke the command
                // setters again.
                m_CommandDestroyer = null;
            }

            // reset SxxxViewModelProperty
            foreach (var destroyMethod in m_PropertyDestroyers)
            {
                // A single null argument fits every registered setter, because each parameter type
                // is a reference type.
                destroyMethod.DynamicInvoke(new object[] { null });
            }

            // Reset NativeModelPtr
            m_spNativeModel.reset();

            // Runs after the handle reset, so the observer is notified only once the native
            // pointer has been released.
            m_spModelObserverImpl.OnBeforeNativeModelUnset();

            if (m_IsDisposed == false)
            {
                m_IsDisposed = true;
            }
        }

        private void _OnAfterNativeModelSet()
        {
        }

        /// <summary>
        /// Each Register method only records a setter; the setters run with null during disposal.
        /// </summary>
        protected void RegisterEditableStringDestroyer(Action<EditableStringViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterEditableDoubleDestroyer(Action<EditableDoubleViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterMaterialModalDestroyer(Action<MaterialModalContentViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterMaterialListModalDestroyer(Action<MaterialListModalContentViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            m_CommandDestroyer += setter;
        }

        /// <summary>
        /// Lets this method catch corrupted-state exceptions raised by native code on .NET
        /// Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false nothing is torn down, because the handles are managed objects.
            if (disposing)
            {
                try
                {
                    _OnBeforeNativeModelUnset();
                }
                finally
                {
                    try
                    {
                        ((IDisposable)this.m_spModelObserverImpl).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)this.m_spNativeModel).Dispose();
                        }
                        finally { }
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization because teardown has already happened.
            GC.SuppressFinalize(this);
        }
    }
}
