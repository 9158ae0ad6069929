using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using JobSetup.Interop.MachineGroupSetup;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Base class for view models wrapping the native fixture display settings
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class NativeViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        /// <summary>
        /// Shared native settings handle. The model reads it through RawNativeModel until the
        /// handle is reset during dispose.
        /// </summary>
        protected readonly NativeFixtureSettingsRef m_spNativeModel;

        #region D-TOR
        private readonly NativeObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        private Action<ICommand> m_CommandDestroyer;

        /// <summary>
        /// We're hanging on to lambdas that call Dispose() on various released model objects
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;

        /// <summary>
        /// destruct the vm
        /// </summary>
        private void PerformDispose()
        {
            // Every command setter is called with null first, so commands are disposed before the
            // property view models and the native model.
            m_CommandDestroyer?.Invoke(null);
            m_CommandDestroyer = null;

            foreach (var propertyDestroyer in m_PropertyDestroyers)
            {
                // The list holds setters of differing parameter types, so they are called
                // late-bound with a single null argument. Each call runs the property's setter,
                // which disposes the old value.
                propertyDestroyer.DynamicInvoke(new object[] { null });
            }

            // The native model is released only after every child view model has been dropped, so
            // no child outlives the native object it wraps.
            m_spNativeModel.reset();

            // The cleanup above runs on every call, not only the first. The flag only records that
            // disposal has happened.
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// The pointer is valid only until dispose resets the handle.
        /// </summary>
        public unsafe IFixtureDisplaySettings* RawNativeModel
        {
            get { return m_spNativeModel.GetSettings(); }
        }

        protected void RegisterBoolPropertyDestroyer(Action<EditableBoolViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterDisplaySettingsDestroyer(Action<DisplaySettingsViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }
        #endregion
        #region IDispose

        /// <summary>
        /// This implementation of the IDispose pattern closely follows the canonical version: http://msdn.microsoft.com/en-us/library/system.idisposable.aspx
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    PerformDispose();
                }
                finally
                {
                    // The nested finally blocks make sure the observer is disposed before the
                    // native model, and that the model is disposed even if disposing the observer
                    // throws.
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

        /// <summary>
        /// This implementation of the IDispose pattern closely follows the canonical version: http://msdn.microsoft.com/en-us/library/system.idisposable.aspx
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region MRE-PropertyChanged
        // PropertyChanged and ErrorsChanged event raisers

        /// <summary> 
        /// vm user event that carries the name of the property to fire.
        /// </summary> 
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary> 
        /// Raises a change notification indicating that a property value has changed.
        /// </summary> 
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        /// <summary> 
        /// Raises a change notification indicating that a property value has changed.
        /// </summary> 
        public virtual void RaisePropertyChanged(string propertyName)
        {
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region MRE-ErrorsPropertyChanged

        // vm user interface methods
        public virtual bool HasErrors { get; }

        // vm user events
        public virtual event System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Raises a change notification indicating that errors have changed.
        /// </summary>
        protected virtual void raise_ErrorsChanged(object sender, System.ComponentModel.DataErrorsChangedEventArgs e)
        {
            ErrorsChanged?.Invoke(sender, e);
        }

        /// <summary> 
        /// Raises an ErrorsChanged notification indicating that an error has changed.
        /// </summary> 
        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }
        #endregion

    }
}
