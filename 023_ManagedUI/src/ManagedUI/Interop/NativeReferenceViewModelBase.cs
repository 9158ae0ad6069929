using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using JobSetup.Interop.MachineGroupSetup;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Base class for view models wrapping a native fixture reference
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class NativeReferenceViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        /// <summary>
        /// Owning handle to the native fixture reference this view model wraps.
        /// </summary>
        protected readonly NativeFixtureReferenceHandle m_spNativeModel;

        #region D-TOR
        private readonly NativeModelObserverHandle m_spModelObserverImpl;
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
            // Commands are cleared before properties. Each registered command setter runs once
            // with null, and the delegate is then dropped so a second dispose does not invoke it
            // again.
            m_CommandDestroyer?.Invoke(null);
            m_CommandDestroyer = null;

            foreach (var propertyDestroyer in m_PropertyDestroyers)
            {
                // Each registered property setter gets a single null argument, which makes the
                // setter dispose the value it holds. A setter registered several times runs
                // several times. Its second run sees null equal to null and does nothing.
                propertyDestroyer.DynamicInvoke(new object[] { null });
            }

            // The native reference is reset only after all managed children are gone.
            m_spNativeModel.reset();

            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        public unsafe IFixtureReference* RawNativeModel
        {
            get { return m_spNativeModel.GetNativePointer(); }
        }

        protected void RegisterStringPropertyDestroyer(Action<EditableStringViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterBoolPropertyDestroyer(Action<EditableBoolViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterCollectionDestroyer(Action<FixtureReferenceViewModelCollection> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        /// <summary>
        /// Setters are combined into one multicast delegate. Every registration adds one more
        /// invocation.
        /// </summary>
        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            m_CommandDestroyer += setter;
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
                    // The observer is released before the native reference, and the reference is
                    // released even if the observer's dispose throws.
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
        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Raises a change notification indicating that errors have changed.
        /// </summary>
        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            ErrorsChanged?.Invoke(sender, e);
        }

        /// <summary> 
        /// Raises an ErrorsChanged notification indicating that an error has changed.
        /// </summary> 
        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Wraps a native fixture reference collection and hands it to the given property setter.
        /// </summary>
        protected unsafe void ApplyCollectionSetter(Action<FixtureReferenceViewModelCollection> setter, IFixtureReferenceCollection* collection)
        {
            // The new collection becomes owned by the property the setter assigns, and is disposed
            // when that property is replaced or nulled.
            setter(new FixtureReferenceViewModelCollection(collection));
        }
    }
}
