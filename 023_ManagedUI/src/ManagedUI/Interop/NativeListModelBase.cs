using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Represents the base for view models backed by a native material list. All objects raise property changed notifications.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    public partial class NativeListModelBase : global::System.ComponentModel.INotifyPropertyChanged, global::System.ComponentModel.INotifyDataErrorInfo, global::System.IDisposable
    {
        protected readonly MaterialListHandle m_spNativeModel;
        private readonly ListModelObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        private global::System.Action<global::System.Windows.Input.ICommand> m_CommandDestroyer;
        private readonly global::System.Collections.Generic.List<global::System.Delegate> m_PropertyDestroyers;

        /// <summary>
        /// This event fires when a property value changes on the current model.
        /// </summary>
        public virtual event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calls any subscribers to the <see cref="PropertyChanged"/> event.
        /// </summary>
        protected virtual void raise_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(sender, e);
        }

        /// <summary>
        /// Calls any subscribers to the <see cref="PropertyChanged"/> event.
        /// </summary>
        public virtual void RaisePropertyChanged(global::System.String propertyName)
        {
            this.raise_PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets whether the target object is in a valid state; that is, it has no errors.
        /// </summary>
        public virtual global::System.Boolean HasErrors
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }

        /// <summary>
        /// Occurs when the validation errors have changed for a property or for the entire target object.
        /// </summary>
        public virtual event System.EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Calls any subscribers to the <see cref="ErrorsChanged"/> event.
        /// </summary>
        protected virtual void raise_ErrorsChanged(object sender, global::System.ComponentModel.DataErrorsChangedEventArgs e)
        {
            if (this.ErrorsChanged != null)
                this.ErrorsChanged(sender, e);
        }

        /// <summary>
        /// Gets the native model.
        /// </summary>
        public unsafe global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal* RawNativeModel
        {
            get
            {
                return this.m_spNativeModel.get();
            }
        }

        /// <summary>
        /// Property destroyers are stored as plain delegates and run later through DynamicInvoke
        /// with null, so their parameter type must accept null.
        /// </summary>
        protected void RegisterMaterialReferenceDestroyer(global::System.Action<MaterialReferenceCollection> setter)
        {
            this.m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterMaterialContentDestroyer(global::System.Action<global::JobSetup.Interop.MachineGroupSetup.MaterialModalContentViewModel> setter)
        {
            this.m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterListSourcesDestroyer(global::System.Action<global::JobSetup.Interop.MachineGroupSetup.MaterialListModalViewModel.EditableListSourcesViewModel> setter)
        {
            this.m_PropertyDestroyers.Add(setter);
        }

        /// <summary>
        /// Command setters are combined into one multicast delegate, so a single call with null
        /// clears every one of them.
        /// </summary>
        protected void RegisterCommandDestroyer(global::System.Action<global::System.Windows.Input.ICommand> setter)
        {
            this.m_CommandDestroyer += setter;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(global::System.Boolean disposing)
        {
            // When disposing is false nothing here is released, so finalizer-only paths leave the
            // native handles to their own finalizers.
            if (disposing)
            {
                try
                {
                    // Calling the command destroyer also calls any chained destroyers
                    if (this.m_CommandDestroyer != null)
                    {
                        // Commands are cleared first, then the other properties, and then the
                        // native model is reset.
                        this.m_CommandDestroyer((global::System.Windows.Input.ICommand)null);
                        this.m_CommandDestroyer = null;
                    }
                    foreach (global::System.Delegate propertySetter in this.m_PropertyDestroyers)
                        propertySetter.DynamicInvoke((global::System.Object)null);

                    // Other cleanup
                    this.m_spNativeModel.reset();
                    m_IsDisposed = true;
                }
                finally
                {
                    // The observer is disposed before the list handle, and both run even if
                    // clearing the properties throws.
                    try
                    {
                        this.m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            this.m_spNativeModel.Dispose();
                        }
                        finally
                        {
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new global::System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The collection pointer is wrapped in a new managed collection on each call and passed
        /// straight to the setter, so this call does not release it.
        /// </summary>
        protected unsafe void InvokeWithCollection(global::System.Action<MaterialReferenceCollection> setter, global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialReferenceCollection* collection)
        {
            setter(new MaterialReferenceCollection((global::LayoutRecord30*)collection));
        }
    }
}
