/*
 * Base view model over a native named-plane selection, reached through a handle to the
 * ISelectNamedPlane and an observer handle. Derived classes register setters for their
 * PlaneReferenceViewModelCollection properties, and DisposeMembers later calls those setters with
 * null. The model handle is then reset, and the observer and model handles are disposed in that
 * order. InvokeWithCollection is the bridge that turns a native collection pointer into a managed
 * collection for one of those setters.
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

    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    public partial class SelectNamedPlaneViewModelBase : global::System.ComponentModel.INotifyPropertyChanged, global::System.ComponentModel.INotifyDataErrorInfo, global::System.IDisposable
    {
        private global::System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged;
        private global::System.EventHandler<global::System.ComponentModel.DataErrorsChangedEventArgs> m_ErrorsChanged;
        /// <summary>
        /// Native model handle. It is reset in DisposeMembers and disposed last in Dispose(true).
        /// </summary>
        protected readonly global::NativeSelectNamedPlaneHandle m_spNativeModel;
        /// <summary>
        /// Observer handle, disposed after DisposeMembers and before the model handle.
        /// </summary>
        private readonly global::NativeObserverHandle m_spModelObserverImpl;
        private global::System.Boolean m_IsDisposed;
        /// <summary>
        /// Multicast command setter that is invoked once with null and then cleared, so a repeat
        /// DisposeMembers skips it.
        /// </summary>
        private global::System.Action<global::System.Windows.Input.ICommand> m_CommandDestroyer;
        /// <summary>
        /// Collection setters registered through RegisterPropertyDestroyer, stored as Delegate and
        /// replayed with null during DisposeMembers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::System.Delegate> m_PropertyDestroyers;

        /// <summary>
        /// Clears command properties, then collection properties, then resets the native model.
        /// Collection setters that dispose their old value therefore run while the model is still
        /// set.
        /// </summary>
        private unsafe void DisposeMembers()
        {
            {
                // Reading the field once keeps the null check and the invocation consistent.
                global::System.Action<global::System.Windows.Input.ICommand> commandDestroyer = this.m_CommandDestroyer;
                if (commandDestroyer != null)
                {
                    commandDestroyer(null);
                    this.m_CommandDestroyer = null;
                }
            }
            // Each setter is given null. A setter that registers only non-null values does not
            // modify the list during this loop.
            foreach (global::System.Delegate destroyer in this.m_PropertyDestroyers)
            {
                // DynamicInvoke is used because the list is typed as Delegate. A throwing setter's
                // exception arrives wrapped in TargetInvocationException.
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
            // Add and remove lock the instance through Synchronized, so two subscribers added at
            // once are both kept.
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
            // The local copy avoids invoking a delegate that another thread has just set to null.
            global::System.ComponentModel.PropertyChangedEventHandler evt = this.m_PropertyChanged;
            if ((evt != null))
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Wraps the name in PropertyChangedEventArgs and routes it through the virtual raiser,
        /// with this object as the sender.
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

        /// <summary>Returns the underlying native object.</summary>
        public unsafe global::ISelectNamedPlane* RawNativeModel
        {
            get
            {
                // Dereferences the handle on each call rather than caching the pointer.
                return m_spNativeModel.GetSelectNamedPlane();
            }
        }

        /// <summary>Registers a destroyer for a collection property.</summary>
        protected void RegisterPropertyDestroyer(global::System.Action<global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection> setter)
        {
            // Adds one entry per call. SelectNamedPlaneViewModel.NamedPlanes calls this each time
            // it receives a non-null collection.
            this.m_PropertyDestroyers.Add((global::System.Delegate)setter);
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // Only true releases anything. The steps are members, then the observer handle, then
            // the model handle, each guarded by finally.
            if (disposing == true)
            {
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
            // Handles are already released, so finalization is suppressed.
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Raises ErrorsChanged for the given name, with this object as the sender.
        /// </summary>
        public void RaiseErrorsChanged(global::System.String propertyName)
        {
            raise_ErrorsChanged(this, new global::System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>Wraps a native collection and passes it to the setter.</summary>
        protected unsafe void InvokeWithCollection(global::System.Action<global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection> setter, global::IPlaneReferenceCollection* collection)
        {
            // Creates a new managed collection on every call through the one-argument constructor,
            // so two calls with the same pointer yield two distinct wrappers.
            setter(new global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection(collection));
        }
    }
}
