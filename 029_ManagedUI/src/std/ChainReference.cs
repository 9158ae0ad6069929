/*
 * Links a native chain collection to a read-only observable collection of ChainReferenceViewModel
 * items. NativeChainValue is a fixed 64-byte value destroyed through NativeMethods.
 * ChainWrappingHandle and ChainCollectionObserverHandle each allocate a 16-byte native block and
 * build a wrapper in it. ChainReferenceModelCollectionBase holds one handle of each kind, plus a
 * ProxyWrapping delegate that turns a native proxy into a view model. Release detaches the
 * observer, replaces both wrappers with ones built around null, and disposes the items.
 */
using ZalvoBex.Interop.Chaining;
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
    /// The layout fixes the size at 64 bytes while only one long field is declared, so most of the
    /// value is opaque to managed code.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    public struct NativeChainValue
    {
        long _data;
        [SpecialName]
        public static unsafe void DestroyNative(NativeChainValue* value)
        {
            NativeMethods.DestroyChainValue((ChainValueStorage*)value);
        }
    }
}
public sealed partial class ChainWrappingHandle : IDisposable
{
    unsafe std.ReadyFlag* pPtr;
    /// <summary>
    /// Allocates 16 bytes and builds the wrapper there. If allocation returns null, pPtr ends up
    /// null. If CreateChainWrapping throws, constructed stays false, so the finally frees the block
    /// before the exception leaves the constructor.
    /// </summary>
    public unsafe ChainWrappingHandle(std.NativeChainValue* t)
    {
        unsafe {
            std.ReadyFlag* created;
            var memory = (std.ReadyFlag*)NativeMethods.@new(16ul);
            var constructed = false;
            try
            {
                if (memory != (std.ReadyFlag*)0)
                {
                    var storage = memory;
                    created = NativeMethods.CreateChainWrapping(storage, t);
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
    public unsafe std.NativeChainValue* GetValue()
    {
        // Reads the NativeChainValue pointer held at the start of the wrapper; pPtr must be
        // non-null.
        return *(std.NativeChainValue**)pPtr;
    }
    /// <summary>
    /// Replaces the stored pointer with a newly built wrapper; the previous wrapper is released
    /// first.
    /// </summary>
    [SpecialName]
    public unsafe ChainWrappingHandle op_Assign(std.NativeChainValue* ptr)
    {
        unsafe {
            std.ReadyFlag* created;
            var memory = (std.ReadyFlag*)NativeMethods.@new(16ul);
            var constructed = false;
            try
            {
                if (memory != (std.ReadyFlag*)0)
                {
                    var storage = memory;
                    created = NativeMethods.CreateChainWrapping(storage, ptr);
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
            // The old wrapper is destroyed only after the new one is built, so a throw from
            // CreateChainWrapping leaves the handle holding its old wrapper.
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
public sealed partial class ChainCollectionObserverHandle : IDisposable
{
    unsafe std.MarkerSpan* pPtr;
    [SpecialName]
    public unsafe ChainCollectionObserverHandle op_Assign(ManagedUI.Interop.ChainCollectionObserver* ptr)
    {
        unsafe {
            std.MarkerSpan* created;
            // Every call allocates a fresh block, op_Assign(null) included; in that case the new
            // wrapper holds a null observer.
            var memory = (std.MarkerSpan*)NativeMethods.@new(16ul);
            var constructed = false;
            try
            {
                if (memory != (std.MarkerSpan*)0)
                {
                    var storage = memory;
                    created = NativeMethods.CreateChainCollectionObserver(storage, ptr);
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
            // The previous block is first reset to null and then freed with its 16-byte size, only
            // after the replacement exists.
            if (pPtr != null)
            {
                reset(null);
                NativeMethods.delete(pPtr, 16ul);
            }
            pPtr = created;
        }
        return this;
    }
    /// <summary>
    /// Reads the observer pointer from the start of the wrapper; ReleaseCollection uses it to
    /// detach before the wrapper is replaced.
    /// </summary>
    [SpecialName]public unsafe ManagedUI.Interop.ChainCollectionObserver* op_MemberSelection() { return *(ManagedUI.Interop.ChainCollectionObserver**)pPtr; }
    public unsafe void reset(ManagedUI.Interop.ChainCollectionObserver* ptr)
    {
        NativeMethods.ResetChainCollectionObserver(pPtr, ptr);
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
    public partial class ChainReferenceModelCollectionBase : ReadOnlyObservableCollection<ChainReferenceViewModel>, IDisposable
    {
        bool m_IsDisposed;

        /// <summary>
        /// Turns a native proxy into a view model; cleared during release.
        /// </summary>
        ProxyWrapping m_ProxyWrapping = null;

        readonly ChainWrappingHandle m_spWrapping;
        readonly ChainCollectionObserverHandle m_spCollectionObserver;

        /// <summary>
        /// Runs at most once per instance: a repeat call returns at the flag check, and the flag is
        /// set at the end.
        /// </summary>
        unsafe void ReleaseCollection()
        {
            if (m_IsDisposed)
                return;
            m_spWrapping.op_Assign(null);
            m_ProxyWrapping = null;

            // Detaching must come before the op_Assign(null) below, which replaces the wrapper
            // this pointer is read from.
            NativeMethods.DetachChainCollectionObserver(m_spCollectionObserver.op_MemberSelection());
            m_spCollectionObserver.op_Assign(null);

            // Every non-null item is a ChainReferenceViewModel and therefore IDisposable, so each
            // is disposed; the items are not removed from the collection.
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
                    // Handles are disposed after release, the observer before the wrapping, each
                    // inside its own finally.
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
                // The finalizer path only calls FinalizeCollection, which is empty, and does not
                // touch the native handles.
                FinalizeCollection();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public unsafe delegate ChainReferenceViewModel ProxyWrapping(IObservableModelProxy* proxy);
    }
}
namespace ZalvoBex.Interop.Chaining
{
    [DefaultMember("Item")]
    public class ChainReferenceViewModelCollection : ManagedUI.Interop.ChainReferenceModelCollectionBase
    {
        /// <summary>
        /// Casts the chain collection pointer to ColorRecord* for the base constructor and passes
        /// the wrapping delegate with 0 as the third argument.
        /// </summary>
        public unsafe ChainReferenceViewModelCollection(IChainReferenceCollection* input, ManagedUI.Interop.ChainReferenceModelCollectionBase.ProxyWrapping wrapping)
            : base((ColorRecord*)input, wrapping, 0)
        {
        }
        /// <summary>
        /// Uses the one-argument base constructor, so no wrapping delegate is passed.
        /// </summary>
        public unsafe ChainReferenceViewModelCollection(IChainReferenceCollection* input)
            : base((ColorRecord*)input)
        {
        }
    }
}
