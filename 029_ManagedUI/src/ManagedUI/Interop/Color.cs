/*
 * Managed model for native color references. ColorObserverHandle and ColorReferenceHandle each
 * keep one native pointer, and ColorReferenceModelBase owns one of each, exposes the
 * IColorReference pointer and raises change and error notifications for bindings. Explicit
 * disposal of ColorReferenceViewModel sets its own flag and then calls the base. The base calls
 * the command and property destroyers with null, resets the reference, then disposes the observer
 * handle and the reference handle, each guarded by finally.
 */
using ZalvoBex.Interop.Color;
using ManagedUI.Interop;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Input;

public sealed partial class ColorObserverHandle : IDisposable
{
    unsafe std.FrameStamp* pPtr;
    public unsafe void reset(ManagedUI.Interop.ColorModelObserver* ptr) { NativeMethods.ResetColorObserver(pPtr, ptr); }
    /// <summary>
    /// The public Dispose passes true and reaches DestroyHandle; any false call goes to
    /// FinalizeHandle.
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
        // Tells the runtime that finalization is no longer needed after explicit disposal.
        GC.SuppressFinalize(this);
    }
}
public sealed partial class ColorReferenceHandle : IDisposable
{
    unsafe std.TimeStamp* pPtr;
    /// <summary>
    /// Treats the memory at pPtr as holding an IColorReference pointer and returns it; pPtr must be
    /// non-null.
    /// </summary>
    public unsafe IColorReference* GetReference() { return *(IColorReference**)pPtr; }
    /// <summary>
    /// Same result as GetReference, exposed under the member-selection operator's special name.
    /// </summary>
    [SpecialName]public unsafe IColorReference* op_MemberSelection() { return *(IColorReference**)pPtr; }
    public unsafe void reset() { NativeMethods.ResetColorReference(pPtr); }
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
    public partial class ColorReferenceModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        protected readonly ColorReferenceHandle m_spNativeModel;
        private readonly ColorObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Receives null once during release and is then set to null, so a second release does not
        /// call it again.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Every entry is invoked by DynamicInvoke with one null argument, so each delegate must
        /// declare exactly one parameter able to take null.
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
            // Ordered after the destroyers so they still see the native reference in place.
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
            // The local copy keeps the null check and the call on the same delegate, even if a
            // handler is removed in between.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// A null or empty property name signals bindings that all properties changed.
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
        /// Prompts bindings to fetch the errors of the given property again.
        /// </summary>
        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public unsafe IColorReference* RawNativeModel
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
                    // The inner finally guarantees the reference handle is disposed even if the
                    // observer handle's Dispose throws.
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
namespace ZalvoBex.Interop.Color {
    public class ColorReferenceViewModel : ManagedUI.Interop.ColorReferenceModelBase
    {
        /// <summary>
        /// Independent of the base's private m_IsDisposed; the two flags are set separately.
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
                // The base Dispose ignores a false argument, so this branch has no effect.
                try { }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
