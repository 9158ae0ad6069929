namespace ManagedUI.Interop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Input;
    using ManagedUI.Interop;
    using Cnc.JobSetup.MachineGroupSetup.Observable;
    using static Cnc.JobSetup.MachineGroupSetup.Observable.IStockSetup;

    /// <summary>
    /// Does represent a partial implementation of the view model.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class ViewModelBase3 : global::System.ComponentModel.INotifyPropertyChanged, global::System.ComponentModel.INotifyDataErrorInfo, global::System.IDisposable
    {
        /// <summary>
        /// Owned native model handle; every native access goes through it until OnDispose resets
        /// it, after which GetModel must not be relied on.
        /// </summary>
        protected readonly global::EditableMaterialHandle m_spNativeModel;
        private readonly global::NativeModelHolder2 m_spModelObserverImpl;
        private bool m_IsDisposed;
        private Action<ICommand> m_CommandDestroyer;
        private readonly List<Delegate> m_PropertyDestroyers;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Occurs when the validation errors have changed.
        /// </summary>
        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Raw pointer into the native model; valid only while this view model is alive and not yet
        /// disposed.
        /// </summary>
        public unsafe IEditableMaterial* RawNativeModel
        {
            get
            {
                return this.m_spNativeModel.GetModel();
            }
        }

        /// <summary>
        /// Gets whether the view model has validation errors.
        /// </summary>
        public virtual bool HasErrors { get; }

        /// <summary>
        /// Execute any action when disposing the view model
        /// </summary>
        private void OnDispose()
        {
            // Copied to a local so the delegate chain is invoked once and then cleared; each
            // registered setter receives null and so disposes its command.
            var simpleCommandSetter = this.m_CommandDestroyer;
            if (simpleCommandSetter != null)
            {
                // Destroy any existing command object
                simpleCommandSetter(null);
                this.m_CommandDestroyer = null;
            }

            // Each destroyer is a typed setter called with null through reflection, which sets the
            // property to null and disposes the old value.
            foreach (var propertySetter in m_PropertyDestroyers)
            {
                propertySetter.DynamicInvoke((object)null);
            }

            // Reset the smart pointer to prevent pure virtual function calls to the native implementation
            this.m_spNativeModel.reset();

            // The flag is only raised here; nothing in this method checks it, so a second Dispose
            // repeats the destroyer calls and the reset.
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            this.ErrorsChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises the ErrorsChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property whose errors changed.</param>
        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Registers a setter which resets a command when the view model is disposed.
        /// </summary>
        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            // Combined with +=, so every command setter that received a non-null value adds to one
            // multicast delegate; setting the same command twice registers twice.
            this.m_CommandDestroyer += setter;
        }

        /// <summary>
        /// Order matters: OnDispose releases child commands and resets the native pointer first,
        /// then the observer holder, then the model handle, each in its own finally so a throw in
        /// one step does not skip the later ones.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.OnDispose();
                }
                finally
                {
                    try
                    {
                        this.m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        this.m_spNativeModel.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // No finalizer is shown on this class; the call still stops a derived finalizer from
            // running after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
    };
}

/// <summary>
/// Holds the native pointer of a model observer.
/// </summary>
public sealed partial class NativeModelHolder2 : System.IDisposable
{
    private unsafe std.NativeModelPointer* pPtr;

    /// <summary>
    /// Rebinds the held native pointer to a new state; the previous target is handled by the native
    /// reset call.
    /// </summary>
    public unsafe void reset(ManagedUI.Interop.NativeModelState* ptr)
    {
        NativeOperations.resetModelPointer(pPtr, ptr);
    }

    /// <summary>
    /// Explicit disposal and finalization use different release paths so that managed state is not
    /// touched from the finalizer thread.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.ReleaseOnDispose();
        }
        else
        {
            this.ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
