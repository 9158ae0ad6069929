/*
 * Serves as the shared base for these view models, providing property-change and data-error
 * notification. It also holds a native thread-rendering model holder and an observer holder, and
 * collects teardown callbacks. Derived command setters register callbacks through
 * RegisterCommandDestroyer. Dispose(true) first calls those callbacks with null, then the property
 * destroyers, then resets the native model. It then disposes the observer and the native holder in
 * nested finally blocks, so each step is attempted even if an earlier one throws.
 */
using MAG = Cnc.FeatureCenter.MachiningArea.Observable;
using mag = Cnc.FeatureCenter.MachiningArea.Native;
using magasset = Cnc.FeatureCenter.MachiningArea.Native.Asset;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using Cnc.Language.Interop;
using Cnc.BackendServices;
using mg = Cnc.FeatureCenter.MachineGroup.Native;
using NativeInterop.ExceptionHandling;
using ObsInterface;
using MCCoreNET;
using Cnc.ZalvoBex.Interop.PannelNative;
using Cnc.ZalvoBex;
using Cnc.Graphics.Observable;
using ObservableBuilders;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Input;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using Cnc.CMM.Observable.Measurement;
using ManagedUI.Interop;
using JobSetup.UI;
using Cnc.JobSetupBase.Interop.Observable;
using Cnc.App;
using Cnc.Language;
using System.Resources;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class ViewModelBase5 : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
        {
#pragma warning disable 612,618
            // Copying the handler to a local before the null check keeps a handler removed
            // concurrently from turning the call into a null invocation.
            PropertyChangedEventHandler eh0
                = PropertyChanged;
            if (eh0 != null)
            {
                eh0(value0, value1);
            }
#pragma warning restore 612,618
        }

        /// <summary>
        /// The sender is always this instance. Derived setters pass their own property name as
        /// text.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual bool HasErrors { get; }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        protected virtual void raise_ErrorsChanged(object value0, DataErrorsChangedEventArgs value1)
        {
#pragma warning disable 612,618
            // Uses the same local-copy pattern as raise_PropertyChanged, for the same reason.
            EventHandler<DataErrorsChangedEventArgs> eh0
                = ErrorsChanged;
            if (eh0 != null)
            {
                eh0(value0, value1);
            }
#pragma warning restore 612,618
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Fetched from the holder on every read rather than cached. Callers need an unsafe context
        /// to dereference it.
        /// </summary>
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditableThreadRendering* RawNativeModel => m_spNativeModel.GetThreadRendering();
        protected readonly ThreadRenderingPointer m_spNativeModel;
        private readonly ThreadRenderingObserverPointer m_spModelObserverImpl;

        private bool m_IsDisposed;

        /// <summary>
        /// The += operator builds a multicast delegate, so every registration is kept, duplicates
        /// included, and all of them run in registration order at teardown.
        /// </summary>
        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            m_CommandDestroyer += setter;
        }
        private Action<ICommand> m_CommandDestroyer;
        private readonly List<Delegate> m_PropertyDestroyers;
        /// <summary>
        /// The order is command setters first, then property destroyers, then the native reset, so
        /// the native model is reset only after every callback has run.
        /// </summary>
        private void destroyPropertyCommandsImpl()
        {
            if (m_CommandDestroyer != null)
            {
                // Cleared after the call, so a later teardown does not run the same setters again.
                m_CommandDestroyer(null);
                m_CommandDestroyer = null;
            }
            foreach (var item in m_PropertyDestroyers)
            {
                // DynamicInvoke needs each delegate to take exactly one parameter; a different
                // count throws TargetParameterCountException. Exceptions thrown by a target arrive
                // wrapped in TargetInvocationException.
                item.DynamicInvoke(new object[] { null });
            }
            m_spNativeModel.reset();
            // Records that teardown has happened; the flag is only ever set, never cleared.
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Only the disposing path releases anything; a call with false does nothing here.
            if (A_0)
            {
                try
                {
                    destroyPropertyCommandsImpl();
                }
                finally
                {
                    // The nested finally blocks mean the observer and native holder disposals are
                    // still attempted when an earlier step throws.
                    try
                    {
                        (m_spModelObserverImpl as IDisposable).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            (m_spNativeModel as IDisposable).Dispose();
                        }
                        finally
                        {
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs full teardown, then tells the garbage collector not to finalize this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
}
