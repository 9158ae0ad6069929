/*
 * Wraps a native model reference so it can be data-bound: it raises PropertyChanged and
 * ErrorsChanged when asked, and it owns two native handles, one for the model and one for its
 * observer. All teardown goes through Dispose(true). It first calls every registered destroyer
 * setter with null to clear the managed properties, then resets the model handle, then disposes
 * the observer handle and finally the model handle. Derived classes add destroyers to the command
 * and property destroyer fields, which are the state shared with this teardown path.
 * Dispose(false) does no work here.
 */
#pragma warning disable

namespace ManagedUI.Interop
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Collections.Generic;
    using global::System.Windows.Input;
    using global::ManagedUI.Shared;

    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    public partial class NativeModelViewModel : global::System.ComponentModel.INotifyPropertyChanged, global::System.ComponentModel.INotifyDataErrorInfo, global::System.IDisposable
    {
        private global::System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged;
        private global::System.EventHandler<global::System.ComponentModel.DataErrorsChangedEventArgs> m_ErrorsChanged;
        /// <summary>
        /// Handle to the native model. DisposeMembers resets it, and Dispose(true) disposes the
        /// handle itself later, after the observer handle.
        /// </summary>
        protected readonly global::PlaneReferenceHandle m_spNativeModel;
        /// <summary>
        /// Observer handle. It is disposed after DisposeMembers has reset the model and before the
        /// model handle is disposed.
        /// </summary>
        private readonly global::PlaneObserverHandle m_spModelObserverImpl;
        private global::System.Boolean m_IsDisposed;
        /// <summary>
        /// One multicast delegate that holds every command setter, so a single call with null
        /// clears all command properties at once.
        /// </summary>
        private global::System.Action<global::System.Windows.Input.ICommand> m_CommandDestroyer;
        /// <summary>
        /// Setters with different Action&lt;T&gt; types, stored as Delegate so one list can hold
        /// them all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::System.Delegate> m_PropertyDestroyers;

        /// <summary>
        /// Clears owned state in a fixed order: command setters first, then property setters, then
        /// the model reset. Example: with two combined command setters and one property setter, the
        /// single null call runs both command setters in the order they were combined. The field is
        /// then cleared, so a second call skips them, and after that the property setter receives
        /// null.
        /// </summary>
        private unsafe void DisposeMembers()
        {
            {
                // The local copy reads the field once, so the null check and the call see the same
                // delegate.
                global::System.Action<global::System.Windows.Input.ICommand> commandDestroyer = this.m_CommandDestroyer;
                if (commandDestroyer != null)
                {
                    commandDestroyer(null);
                    this.m_CommandDestroyer = null;
                }
            }
            // Each destroyer receives null. A setter that registers destroyers only for non-null
            // values therefore adds nothing to this list while it is being enumerated.
            foreach (global::System.Delegate destroyer in this.m_PropertyDestroyers)
            {
                // DynamicInvoke binds late because the element's parameter type is not known here.
                // Null fits any reference-type parameter, and an exception thrown inside a setter
                // comes back wrapped in TargetInvocationException.
                destroyer.DynamicInvoke(new global::System.Object[] { null });
            }
            this.m_spNativeModel.reset();
            if (this.m_IsDisposed == false)
            {
                this.m_IsDisposed = true;
            }
        }

        private void ValidateProperties()
        {
        }

        public virtual event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks the instance during add and remove, so two threads subscribing at
            // once cannot overwrite each other's Combine result.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_PropertyChanged = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(m_PropertyChanged, value)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_PropertyChanged = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(m_PropertyChanged, value)));
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_PropertyChanged(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Copying to a local means a handler removed on another thread after the check cannot
            // leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler evt = this.m_PropertyChanged;
            if ((evt != null))
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Builds the event arguments from the given name and sends them through the virtual
        /// raise_PropertyChanged, with this object as the sender.
        /// </summary>
        public virtual void RaisePropertyChanged(global::System.String propertyName)
        {
            raise_PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public virtual event global::System.EventHandler<global::System.ComponentModel.DataErrorsChangedEventArgs> ErrorsChanged
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_ErrorsChanged = ((global::System.EventHandler<global::System.ComponentModel.DataErrorsChangedEventArgs>)(global::System.Delegate.Combine(m_ErrorsChanged, value)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_ErrorsChanged = ((global::System.EventHandler<global::System.ComponentModel.DataErrorsChangedEventArgs>)(global::System.Delegate.Remove(m_ErrorsChanged, value)));
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_ErrorsChanged(global::System.Object sender, global::System.ComponentModel.DataErrorsChangedEventArgs e)
        {
            global::System.EventHandler<global::System.ComponentModel.DataErrorsChangedEventArgs> evt = this.m_ErrorsChanged;
            if ((evt != null))
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaisePropertyChanged, but for ErrorsChanged; unlike
        /// RaisePropertyChanged, this method is not virtual.
        /// </summary>
        public void RaiseErrorsChanged(global::System.String propertyName)
        {
            raise_ErrorsChanged(this, new global::System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>Returns the underlying native object.</summary>
        public unsafe global::IPlaneReference* RawNativeModel
        {
            get
            {
                // Reads through the model handle on every call, so the result follows any reset of
                // that handle.
                return m_spNativeModel.GetReference();
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // Only the disposing path releases anything; a false argument returns without doing
            // any work.
            if (disposing == true)
            {
                // The nested try/finally blocks make each later step run even if an earlier one
                // throws: members first, then the observer handle, then the model handle.
                try
                {
                    DisposeMembers();
                }
                finally
                {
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
                        {
                        }
                    }
                }
            }
        }

        /// <summary>Disposes of this object.</summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Dispose(true) has already released the handles, so finalization of this instance is
            // suppressed.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
