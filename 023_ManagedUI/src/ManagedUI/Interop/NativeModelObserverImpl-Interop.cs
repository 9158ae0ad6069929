/*
 * Binds managed view models to a native safety-zone shape or rotation-axis model reached through a
 * handle, and owns the teardown of everything attached to them. Each class keeps locked change and
 * error event lists, reads HasErrors straight from the native object, and collects the setter
 * delegates that subclasses register as they assign commands. Dispose(true) runs in a fixed order:
 * it clears commands through those delegates, calls the property destroyers with null, resets the
 * native pointer, then disposes the observer and finally the handle. The last two each sit in a
 * finally block, so a failing step does not skip them. Dispose(false) does nothing in these
 * classes.
 */
namespace ManagedUI.Interop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Runtime.CompilerServices;

    #region NativeShapeBindableBase Class
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class NativeShapeBindableBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        #region INotifyPropertyChanged Support
        /// <summary>
        /// Backing delegate for PropertyChanged. Add and remove replace it with a new combined
        /// delegate instead of changing it in place.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChangedEventHandler;
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks the instance during add and remove, so two threads subscribing at
            // once cannot lose a handler in the read, combine and write sequence.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._PropertyChangedEventHandler = (PropertyChangedEventHandler)System.Delegate.Combine(this._PropertyChangedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._PropertyChangedEventHandler = (PropertyChangedEventHandler)System.Delegate.Remove(this._PropertyChangedEventHandler, value);
            }
        }
        /// <summary>
        /// The sender is passed in explicitly; RaisePropertyChanged always passes this. With no
        /// subscribers the call does nothing.
        /// </summary>
        protected virtual void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (this._PropertyChangedEventHandler != null)
            {
                this._PropertyChangedEventHandler(sender, e);
            }
        }
        public virtual void RaisePropertyChanged(string propertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region INotifyDataErrorInfo Support
        /// <summary>
        /// No managed copy is kept; each read dereferences the native model that the handle returns
        /// at that moment.
        /// </summary>
        public virtual unsafe bool HasErrors
        {
            get
            {
                return m_spNativeModel.get()->HasErrors;
            }
        }

        /// <summary>
        /// Error subscribers are stored and combined under the same lock as the property-change
        /// handlers.
        /// </summary>
        private EventHandler<DataErrorsChangedEventArgs> _ErrorsChangedEventHandler;
        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._ErrorsChangedEventHandler = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(this._ErrorsChangedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._ErrorsChangedEventHandler = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(this._ErrorsChangedEventHandler, value);
            }
        }
        protected virtual void raise_ErrorsChanged(Object sender, DataErrorsChangedEventArgs e)
        {
            if (this._ErrorsChangedEventHandler != null)
            {
                this._ErrorsChangedEventHandler(sender, e);
            }
        }
        /// <summary>
        /// Only announces that one property's errors changed; the error state itself is read from
        /// the native model through HasErrors.
        /// </summary>
        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Returns the handle's current pointer on each read without caching it; the handle, not
        /// the caller, owns the native object.
        /// </summary>
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISafetyZone.IEditableShapeType* RawNativeModel
        {
            get
            {
                return this.m_spNativeModel.get();
            }
        }

        /// <summary>
        /// Field initialisers have already created the handle and observer before this body runs.
        /// </summary>
        protected NativeShapeBindableBase()
        {
            this.m_IsDisposed = false;
        }

        /// <summary>
        /// Delegate.Combine builds a multicast chain, so one call runs every registered setter. For
        /// example, once EnterKeyCommand and AssignValueCommand have each been set to a command, a
        /// single call with null runs both setters and clears both commands. A setter registered
        /// twice runs twice.
        /// </summary>
        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            this.m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(this.m_CommandDestroyer, setter);
        }

        #region IDisposable Implementation

        /// <summary>
        /// The finalizer passes false, and this class skips all of its teardown for that value.
        /// </summary>
        ~NativeShapeBindableBase()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // destroy any commands owned by this object.
                    if (this.m_CommandDestroyer != null)
                    {
                        // Calling the chain with null makes each setter clear its command through
                        // its property and dispose the old one. Setting the field to null
                        // afterwards stops a second Dispose from running the chain again.
                        this.m_CommandDestroyer(null);
                        this.m_CommandDestroyer = null;
                    }

                    // Each delegate is called late-bound with one null argument. An exception
                    // thrown inside one arrives wrapped in TargetInvocationException and jumps to
                    // the finally block, which skips the remaining destroyers and the reset.
                    foreach (var propDestroyer in m_PropertyDestroyers)
                    {
                        propDestroyer.DynamicInvoke(new object[] { null });
                    }

                    // Reset comes only after commands and properties have been cleared. Whether it
                    // runs or not, the finally block still disposes the observer and the handle.
                    this.m_spNativeModel.reset();

                    if (!this.m_IsDisposed)
                    {
                        this.m_IsDisposed = true;
                    }
                }
                finally
                {
                    // Nested finally: the observer is disposed first, and the native handle is
                    // still disposed even when that step throws.
                    try
                    {
                        ((IDisposable)this.m_spModelObserverImpl).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)this.m_spNativeModel).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the full teardown, then suppresses the finalizer, which would only call the empty
        /// Dispose(false) path.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Public attributes
        /// <summary>
        /// Protected so derived classes can read the native model through it; readonly keeps this
        /// one handle object for the life of the instance.
        /// </summary>
        protected readonly NativeShapeTypeHandle m_spNativeModel = new NativeShapeTypeHandle();
        /// <summary>
        /// Disposed before the model handle during teardown.
        /// </summary>
        private readonly NativeShapeTypeObserver m_spModelObserverImpl = new NativeShapeTypeObserver();

        #region NativeModelObserverImpl Support
        private bool m_IsDisposed;
        /// <summary>
        /// Multicast chain of command setters. It is null until the first registration and again
        /// after Dispose(true) has run it.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer = null;
        /// <summary>
        /// Property destroyers that Dispose(true) calls with null. The list itself is created once
        /// and kept readonly.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers = new List<Delegate>();
        #endregion
        #endregion
    }
    #endregion

    #region NativeRotationAxisBindableBase Class
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class NativeRotationAxisBindableBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        #region INotifyPropertyChanged Support
        /// <summary>
        /// Rotation-axis counterpart of the shape bindable base, with the same events, destroyer
        /// lists and teardown order, bound to a rotation-axis handle and observer.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChangedEventHandler;
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._PropertyChangedEventHandler = (PropertyChangedEventHandler)System.Delegate.Combine(this._PropertyChangedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._PropertyChangedEventHandler = (PropertyChangedEventHandler)System.Delegate.Remove(this._PropertyChangedEventHandler, value);
            }
        }
        protected virtual void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed by another thread
            // between the check and the call cannot leave null to invoke.
            var handler = this._PropertyChangedEventHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        public virtual void RaisePropertyChanged(string propertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region INotifyDataErrorInfo Support
        public virtual unsafe bool HasErrors
        {
            get
            {
                return m_spNativeModel.get()->HasErrors;
            }
        }

        private EventHandler<DataErrorsChangedEventArgs> _ErrorsChangedEventHandler;
        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._ErrorsChangedEventHandler = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(this._ErrorsChangedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._ErrorsChangedEventHandler = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(this._ErrorsChangedEventHandler, value);
            }
        }
        protected virtual void raise_ErrorsChanged(Object sender, DataErrorsChangedEventArgs e)
        {
            // Same local copy for error listeners, for the same reason.
            var handler = this._ErrorsChangedEventHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Current native rotation-axis pointer from the handle, read fresh on each access.
        /// </summary>
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISafetyZone.IEditableRotationAxis* RawNativeModel
        {
            get
            {
                return this.m_spNativeModel.get();
            }
        }

        protected NativeRotationAxisBindableBase()
        {
            this.m_IsDisposed = false;
        }

        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            this.m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(this.m_CommandDestroyer, setter);
        }

        #region IDisposable Implementation

        ~NativeRotationAxisBindableBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Same order as the shape version: commands, property destroyers, reset, then observer and
        /// handle in nested finally blocks. A false argument does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // destroy any commands owned by this object.
                    if (this.m_CommandDestroyer != null)
                    {
                        this.m_CommandDestroyer(null);
                        this.m_CommandDestroyer = null;
                    }

                    foreach (var destroyer in m_PropertyDestroyers)
                    {
                        destroyer.DynamicInvoke(new object[] { null });
                    }

                    this.m_spNativeModel.reset();

                    if (!this.m_IsDisposed)
                    {
                        this.m_IsDisposed = true;
                    }
                }
                finally
                {
                    try
                    {
                        ((IDisposable)this.m_spModelObserverImpl).Dispose();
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
        #endregion

        #region Public attributes
        /// <summary>
        /// NativeRotationAxisHandle, whose get and reset appear below; it is disposed last during
        /// teardown.
        /// </summary>
        protected readonly NativeRotationAxisHandle m_spNativeModel = new NativeRotationAxisHandle();
        private readonly NativeRotationAxisObserver m_spModelObserverImpl = new NativeRotationAxisObserver();

        #region NativeModelObserverImpl Support
        private bool m_IsDisposed;
        private Action<ICommand> m_CommandDestroyer = null;
        private readonly List<Delegate> m_PropertyDestroyers = new List<Delegate>();
        #endregion
        #endregion
    }
    #endregion
}
