/*
 * Connects a native color collection to a read-only observable collection of
 * ColorReferenceViewModel items. NativeColorValue is a 64-byte value destroyed through
 * NativeMethods. ColorWrappingHandle rebuilds its 16-byte wrapper on every assignment, while
 * ColorCollectionObserverHandle allocates only once and afterwards resets the existing wrapper.
 * ColorReferenceModelCollectionBase owns one of each handle and a ProxyWrapping delegate. It
 * detaches the observer and clears both handles before disposing every item.
 */
using ZalvoBex.Interop.Color;
using ManagedUI.Interop;

using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Sized at 64 bytes by its layout while declaring a single long, so the bulk of the value is
    /// not visible to managed code.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    public struct NativeColorValue
    {
        long _data;
        [SpecialName]
        public static unsafe void DestroyNative(NativeColorValue* value)
        {
            NativeMethods.DestroyColorValue((ColorValueStorage*)value);
        }
    }
}
public sealed partial class ColorWrappingHandle : IDisposable
{
    unsafe std.ScanLimit* pPtr;
    /// <summary>
    /// Gets 16 bytes from NativeMethods.@new and constructs the wrapper inside. A null allocation
    /// leaves pPtr null. A throw from CreateColorWrapping leaves constructed false, and the finally
    /// then returns the block.
    /// </summary>
    public unsafe ColorWrappingHandle(std.NativeColorValue* t)
    {
        unsafe {
            std.ScanLimit* created;
            var memory = (std.ScanLimit*)NativeMethods.@new(16ul);
            var constructed = false;
            try
            {
                if (memory != (std.ScanLimit*)0)
                {
                    var storage = memory;
                    created = NativeMethods.CreateColorWrapping(storage, t);
                    constructed = true;
                }
                else
                {
                    created = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed) NativeMethods.delete(memory, 16ul);
            }
            pPtr = created;
        }
    }
    public unsafe std.NativeColorValue* GetValue()
    {
        // Returns the NativeColorValue pointer stored first in the wrapper; requires a non-null
        // pPtr.
        return *(std.NativeColorValue**)pPtr;
    }
    /// <summary>
    /// Overwrites the stored pointer with a new wrapper; the old one is released first.
    /// </summary>
    [SpecialName]
    public unsafe ColorWrappingHandle op_Assign(std.NativeColorValue* ptr)
    {
        unsafe {
            std.ScanLimit* created;
            var memory = (std.ScanLimit*)NativeMethods.@new(16ul);
            var constructed = false;
            try
            {
                if (memory != (std.ScanLimit*)0)
                {
                    var storage = memory;
                    created = NativeMethods.CreateColorWrapping(storage, ptr);
                    constructed = true;
                }
                else
                {
                    created = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed) NativeMethods.delete(memory, 16ul);
            }
            // Building before destroying means a failed CreateColorWrapping keeps the previous
            // wrapper in place.
            DestroyHandle();
            pPtr = created;
        }
        return this;
    }
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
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
public sealed partial class ColorCollectionObserverHandle : IDisposable
{
    unsafe std.AnchorPoint* pPtr;
    [SpecialName]
    public unsafe ColorCollectionObserverHandle op_Assign(ManagedUI.Interop.ColorCollectionObserver* ptr)
    {
        unsafe {
            // Once a wrapper exists, a later assignment just resets it to the new observer and
            // returns without allocating; only the first assignment builds a block.
            if (pPtr != null)
            {
                NativeMethods.ResetColorCollectionObserver(pPtr, ptr);
                return this;
            }
            std.AnchorPoint* created;
            var memory = (std.AnchorPoint*)NativeMethods.@new(16ul);
            var constructed = false;
            try
            {
                if (memory != (std.AnchorPoint*)0)
                {
                    var storage = memory;
                    created = NativeMethods.CreateColorCollectionObserver(storage, ptr);
                    constructed = true;
                }
                else
                {
                    created = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed) NativeMethods.delete(memory, 16ul);
            }
            pPtr = created;
        }
        return this;
    }
    /// <summary>
    /// Yields the observer pointer stored first in the wrapper; ReleaseCollection reads it to
    /// detach before clearing.
    /// </summary>
    [SpecialName]public unsafe ManagedUI.Interop.ColorCollectionObserver* op_MemberSelection() { return *(ManagedUI.Interop.ColorCollectionObserver**)pPtr; }
    public unsafe void reset(ManagedUI.Interop.ColorCollectionObserver* ptr)
    {
        NativeMethods.ResetColorCollectionObserver(pPtr, ptr);
    }
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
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
    [DefaultMember("Item")]
    public partial class ColorReferenceModelCollectionBase : ReadOnlyObservableCollection<ColorReferenceViewModel>, IDisposable
    {
        bool m_IsDisposed;

        /// <summary>
        /// Produces a view model from a native proxy; set to null during release.
        /// </summary>
        ProxyWrapping m_ProxyWrapping = null;

        readonly ColorWrappingHandle m_spWrapping;
        readonly ColorCollectionObserverHandle m_spCollectionObserver;

        /// <summary>
        /// Guarded by m_IsDisposed: a repeated call returns immediately, and the flag is set only
        /// after every step has run.
        /// </summary>
        unsafe void ReleaseCollection()
        {
            if (m_IsDisposed)
                return;
            m_spWrapping.op_Assign(null);
            m_ProxyWrapping = null;

            // Must precede the op_Assign(null) below, which here resets the existing wrapper to a
            // null observer.
            NativeMethods.DetachColorCollectionObserver(m_spCollectionObserver.op_MemberSelection());
            m_spCollectionObserver.op_Assign(null);

            // Each non-null item is a ColorReferenceViewModel, which is IDisposable, so all of
            // them are disposed and remain in the collection.
            foreach (var item in this)
            {
                var disposable = item as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            if (!m_IsDisposed)
            {
                FinalizeCollection();
                m_IsDisposed = true;
            }
        }
        void FinalizeCollection()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseCollection();
                }
                finally
                {
                    // Observer handle first, then wrapping handle; the nested finally blocks keep
                    // the second running if the first throws.
                    try { m_spCollectionObserver.Dispose(); }
                    finally
                    {
                        try { m_spWrapping.Dispose(); }
                        finally
                        {
                        }
                    }
                }
            }
            else
            {
                // Only the empty FinalizeCollection runs here; native handles are left alone on
                // this path.
                FinalizeCollection();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public unsafe delegate ColorReferenceViewModel ProxyWrapping(IObservableModelProxy* proxy);
    }
}
namespace ZalvoBex.Interop.Color
{
    [DefaultMember("Item")]
    public class ColorReferenceViewModelCollection : ManagedUI.Interop.ColorReferenceModelCollectionBase
    {
        /// <summary>
        /// Passes the color collection pointer as FrameRecord* together with the wrapping delegate
        /// and a third argument of 0.
        /// </summary>
        public unsafe ColorReferenceViewModelCollection(IColorReferenceCollection* input, ManagedUI.Interop.ColorReferenceModelCollectionBase.ProxyWrapping wrapping)
            : base((FrameRecord*)input, wrapping, 0)
        {
        }
        /// <summary>
        /// Calls the one-argument base constructor without a wrapping delegate.
        /// </summary>
        public unsafe ColorReferenceViewModelCollection(IColorReferenceCollection* input)
            : base((FrameRecord*)input)
        {
        }
    }
}
