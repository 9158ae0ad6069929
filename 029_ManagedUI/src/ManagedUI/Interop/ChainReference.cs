/*
 * Wraps native chain references for data binding. Two handle classes each hold one native pointer
 * and hand it to NativeMethods, and ChainReferenceModelBase owns one of each, exposes the
 * IChainReference pointer and raises PropertyChanged and ErrorsChanged. On Dispose(true),
 * ChainReferenceViewModel first marks itself. The base then runs its destroyers with null, resets
 * the native model, and disposes the observer handle followed by the model handle. Each later step
 * sits in a finally, so it still runs if an earlier one throws.
 */
using ZalvoBex.Interop.Chaining;
using ManagedUI.Interop;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Input;

public sealed partial class ChainObserverHandle : IDisposable
{
    unsafe std.SampleRate* pPtr;
    public unsafe void reset(ManagedUI.Interop.ChainModelObserver* ptr) { NativeMethods.ResetChainObserver(pPtr, ptr); }
    /// <summary>
    /// A true argument comes from the public Dispose and takes the DestroyHandle path; false takes
    /// FinalizeHandle instead.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        if (disposing)
        {
            DestroyHandle();
        }
        else
        {
            FinalizeHandle();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // Asks the runtime to skip finalization once explicit disposal has run.
        GC.SuppressFinalize(this);
    }
}
public sealed partial class ChainReferenceHandle : IDisposable
{
    unsafe std.RawCounter* pPtr;
    /// <summary>
    /// Reads the first pointer-sized value stored at pPtr as the IChainReference pointer, so pPtr
    /// must be non-null.
    /// </summary>
    public unsafe IChainReference* GetReference() { return *(IChainReference**)pPtr; }
    /// <summary>
    /// Returns the same pointer as GetReference, under the special name used for the
    /// member-selection operator.
    /// </summary>
    [SpecialName]public unsafe IChainReference* op_MemberSelection() { return *(IChainReference**)pPtr; }
    public unsafe void reset() { NativeMethods.ResetChainReference(pPtr); }
    [HandleProcessCorruptedStateExceptions]protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        if (disposing)
        {
            DestroyHandle();
        }
        else
        {
            FinalizeHandle();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class ChainReferenceModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        protected readonly ChainReferenceHandle m_spNativeModel;
        private readonly ChainObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Called once with null during release and then cleared, so a repeated release skips it.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Each delegate is called through DynamicInvoke with a single null argument, so each must
        /// take exactly one parameter that accepts null.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;

        void ReleaseNativeModel()
        {
            var commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null)
            {
                commandDestroyer(null);
                m_CommandDestroyer = null;
            }
            foreach (var destroyer in m_PropertyDestroyers)
            {
                destroyer.DynamicInvoke(new object[] { null });
            }
            // Runs after the destroyers, so they are called while the handle still holds its
            // native reference.
            m_spNativeModel.reset();
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        [SpecialName]
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copying the event to a local means a handler removed between the null check and the
            // call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// By INotifyPropertyChanged convention, a null or empty name tells bindings that every
        /// property changed.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        [SpecialName]
        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            var handler = ErrorsChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Tells bindings to query the errors of the named property again.
        /// </summary>
        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public unsafe IChainReference* RawNativeModel
        {
            get { return m_spNativeModel.GetReference(); }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNativeModel();
                }
                finally
                {
                    // Because of the nested finally, the model handle is disposed even when
                    // disposing the observer handle throws.
                    try { m_spModelObserverImpl.Dispose(); }
                    finally
                    {
                        m_spNativeModel.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace ZalvoBex.Interop.Chaining
{
    public class ChainReferenceViewModel : ManagedUI.Interop.ChainReferenceModelBase
    {
        /// <summary>
        /// Separate from the base class's private flag of the same name; setting it leaves the base
        /// flag unchanged.
        /// </summary>
        private bool m_IsDisposed;

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (!m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // With disposing false, the base does nothing, since its Dispose acts only when
                // disposing is true.
                try { }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
