/*
 * Base view model over a native plane selection, exposed through a handle to the IPlaneSelection
 * and an observer handle. Derived classes call the Register methods to record setters for their
 * string, modal content and command properties. On disposal DisposeMembers calls each recorded
 * setter with null to clear those properties. The model handle is then reset, and the observer and
 * model handles are disposed in that order. The event members only relay notifications; they keep
 * no other state.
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

    using global::ManagedUI.Shared;
    using global::System.Diagnostics;
    using global::System.ComponentModel;

    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    public partial class PlaneSelectionViewModelBase : global::System.ComponentModel.INotifyPropertyChanged, global::System.ComponentModel.INotifyDataErrorInfo, global::System.IDisposable
    {
        private global::System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged;
        private global::System.EventHandler<global::System.ComponentModel.DataErrorsChangedEventArgs> m_ErrorsChanged;
        /// <summary>
        /// Handle to the native selection. DisposeMembers resets it, and it is disposed last, after
        /// the observer handle.
        /// </summary>
        protected readonly global::NativePlaneSelectionHandle m_spNativeModel;
        /// <summary>
        /// Observer handle, disposed between DisposeMembers and disposal of the model handle.
        /// </summary>
        private readonly global::NativePlaneSelectionObserver m_spModelObserverImpl;
        private global::System.Boolean m_IsDisposed;
        /// <summary>
        /// Built up by RegisterCommandDestroyer with Delegate.Combine, so it can hold several
        /// command setters at once.
        /// </summary>
        private global::System.Action<global::System.Windows.Input.ICommand> m_CommandDestroyer;
        /// <summary>
        /// Filled by RegisterStringDestroyer and RegisterSelectionDestroyer. It holds
        /// Action&lt;T&gt; instances of different types, which is why its element type is Delegate.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::System.Delegate> m_PropertyDestroyers;

        /// <summary>
        /// Clearing order is commands, then registered properties, then the native model reset.
        /// Each setter can therefore still reach the native model while it releases its value.
        /// </summary>
        private unsafe void DisposeMembers()
        {
            {
                // The field is read once into a local so the null test and the call use the same
                // delegate.
                global::System.Action<global::System.Windows.Input.ICommand> commandDestroyer = this.m_CommandDestroyer;
                if (commandDestroyer != null)
                {
                    commandDestroyer(null);
                    this.m_CommandDestroyer = null;
                }
            }
            // Every entry receives null. Setters that register only on non-null values leave the
            // list unchanged while it is being enumerated.
            foreach (global::System.Delegate destroyer in this.m_PropertyDestroyers)
            {
                // Late-bound call with one null argument. Null suits any reference-type parameter,
                // and exceptions from the setter surface wrapped in TargetInvocationException.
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
            // Synchronized makes add and remove lock this instance, so concurrent subscriptions
            // are not lost between reading and writing the field.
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
            // The local copy keeps a concurrent unsubscribe from turning the delegate null between
            // the check and the call.
            global::System.ComponentModel.PropertyChangedEventHandler evt = this.m_PropertyChanged;
            if ((evt != null))
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Sends the notification with this object as the sender through the overridable
        /// raise_PropertyChanged.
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
        /// Builds DataErrorsChangedEventArgs for the name and raises ErrorsChanged with this object
        /// as the sender.
        /// </summary>
        public void RaiseErrorsChanged(global::System.String propertyName)
        {
            raise_ErrorsChanged(this, new global::System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>Returns the underlying native object.</summary>
        public unsafe global::IPlaneSelection* RawNativeModel
        {
            get
            {
                // Dereferences the handle on each call, so the pointer follows whatever the handle
                // currently holds.
                return m_spNativeModel.GetPlaneSelection();
            }
        }

        /// <summary>Registers a destroyer for a string property.</summary>
        protected void RegisterStringDestroyer(global::System.Action<EditableStringViewModel> setter)
        {
            // Appends the setter to the list that DisposeMembers replays with null. Registering
            // the same property twice means its setter runs twice at disposal.
            this.m_PropertyDestroyers.Add((global::System.Delegate)setter);
        }

        /// <summary>Registers a destroyer for a modal content property.</summary>
        protected void RegisterSelectionDestroyer(global::System.Action<global::ZalvoBex.Interop.Planes.SelectNamedPlaneModalContentViewModel> setter)
        {
            // Same list as the string destroyers, so modal content setters are also cleared to
            // null during DisposeMembers.
            this.m_PropertyDestroyers.Add((global::System.Delegate)setter);
        }

        /// <summary>Registers a destroyer for a command property.</summary>
        protected void RegisterCommandDestroyer(global::System.Action<global::System.Windows.Input.ICommand> setter)
        {
            // Example: registering setters A and then B yields the multicast A+B. DisposeMembers
            // calls it once with null, which runs A and then B, and then clears the field.
            this.m_CommandDestroyer = ((global::System.Action<global::System.Windows.Input.ICommand>)(global::System.Delegate.Combine(this.m_CommandDestroyer, setter)));
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // A false argument does nothing. True runs the three teardown steps, each nested in
            // finally so a throw in one does not skip the rest.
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
            // The handles are already released, so the finalizer is not needed for this instance.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
