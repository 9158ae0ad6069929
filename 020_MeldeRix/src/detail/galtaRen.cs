using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

namespace MeldeRix.detail
{
    /// <summary>
    /// Owns a 16-byte native block built from a NativeBlock029 and frees it on Dispose. When
    /// created with a type name it also holds a native message. If the finalizer runs while that
    /// message is still held, it throws ApplicationException instead of releasing the block, so a
    /// handle that was never disposed is reported.
    /// </summary>
    public class NativeResourceHandle : IDisposable
    {
        /// <summary>
        /// Null after disposal, or when the 16-byte allocation returned null. Get treats both cases
        /// as disposed.
        /// </summary>
        unsafe NativeBlock029* m_ppNative;
        /// <summary>
        /// Non-null only from construction with a non-null type name until Dispose(true).
        /// </summary>
        unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// Builds the block from a pointer through bzws. A null managedTypeName means no message is
        /// made, so the finalizer releases without throwing.
        /// </summary>
        public unsafe NativeResourceHandle(NativeBlock029* native, string managedTypeName)
        {
            // The 16 passed to new here must match the 16 passed to delete in ReleaseNative.
            NativeBlock029* block = (NativeBlock029*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzws(block, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Same as the pointer overload, but builds the block from a reference through ehht.
        /// </summary>
        public unsafe NativeResourceHandle(ref NativeBlock029 native, string managedTypeName)
        {
            NativeBlock029* block = (NativeBlock029*)Module1.@new(16ul);
            // Pins native so the GC cannot move it while ehht reads from it.
            fixed (NativeBlock029* source = &native)
            {
                m_ppNative = block != null ? Module1.ehht(block, source) : null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Runs on explicit Dispose. The message is freed before ReleaseNative is called, and that
        /// is what lets ReleaseNative skip the throw. Swapping the two steps would make every
        /// Dispose of a named handle throw.
        /// </summary>
        unsafe void DisposeManaged()
        {
            NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
            if (notDisposedErrorMessage != null)
            {
                Module1.bjju(notDisposedErrorMessage);
                Module1.delete(notDisposedErrorMessage, 8ul);
            }
            // Cleared even when it was already null. A second Dispose then finds both pointers
            // null and does nothing.
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }
        /// <summary>
        /// Shared by both dispose paths. On the finalizer path the message is still held if a type
        /// name was given, so this throws before cxgc runs. Otherwise the native object is
        /// destroyed through cxgc and its 16 bytes are freed.
        /// </summary>
        unsafe void ReleaseNative()
        {
            if (m_notDisposedErrorMessage != null)
            {
                // The exception text is read from the message before bjjv destroys it.
                var e = new ApplicationException(Module1.bjjw(m_notDisposedErrorMessage));
                var notDisposedErrorMessage = m_notDisposedErrorMessage;
                if (notDisposedErrorMessage != null)
                {
                    Module1.bjjv(notDisposedErrorMessage, 1u);
                }
                // Cleared before the throw, so a repeated call does not find the message again.
                m_notDisposedErrorMessage = null;
                // When thrown on the finalizer thread this exception is unhandled, and under .NET
                // Framework an unhandled exception ends the process.
                throw e;
            }
            if (m_ppNative != null)
            {
                Module1.cxgc(m_ppNative);
                Module1.delete(m_ppNative, 16ul);
            }
            // Once this is null, Get and AssertNotDisposed throw ObjectDisposedException.
            m_ppNative = null;
        }
        /// <summary>
        /// Returns the owned 16-byte block, not the pointer given to the constructor. Callers must
        /// not keep it past Dispose.
        /// </summary>
        public unsafe NativeBlock029* Get()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return m_ppNative;
        }
        unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }
        /// <summary>
        /// Returns null for a null name or when the 8-byte allocation returns null. For the name
        /// "TPPass" the held string is "TPPass was not disposed.".
        /// </summary>
        static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* ptr = (NativeErrorMessage*)Module1.@new(8ul);
            bool constructed = false;
            try
            {
                // The first 8 bytes of the block hold the GCHandle as an IntPtr. A default
                // GCHandle keeps the string reachable until the handle is freed.
                NativeErrorMessage* result = null;
                if (ptr != null)
                {
                    *(IntPtr*)ptr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                    result = ptr;
                }
                // Set only after the handle is stored. If the concatenation or GCHandle.Alloc
                // throws, the finally deletes the 8-byte block so it is not lost.
                constructed = true;
                return result;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose() passes true and the finalizer passes false. Only the true path frees the
            // message first, so only the false path can throw for a named handle.
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running a second release after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
        ~NativeResourceHandle()
        {
            // Reaching this point means Dispose was not called. See ReleaseNative for the outcome.
            Dispose(false);
        }
        /// <summary>
        /// No type name is taken here, so no message is made and the finalizer releases quietly.
        /// </summary>
        public unsafe NativeResourceHandle(NativeBlock029* native)
        {
            NativeBlock029* block = (NativeBlock029*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzws(block, native) : null;
            m_notDisposedErrorMessage = null;
        }
    }
    /// <summary>
    /// Same ownership and dispose rules as NativeResourceHandle, for a NativeBlock035 that bzwt or
    /// ehhs builds and cxgb destroys.
    /// </summary>
    public class NativeSessionHandle : IDisposable
    {
        unsafe NativeBlock035* m_ppNative;
        unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeSessionHandle(NativeBlock035* native, string managedTypeName)
        {
            NativeBlock035* block = (NativeBlock035*)Module1.@new(16ul);
            // As in every handle here, a null from the 16-byte allocation leaves the handle
            // reading as disposed from the start.
            m_ppNative = block != null ? Module1.bzwt(block, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeSessionHandle(ref NativeBlock035 native, string managedTypeName)
        {
            NativeBlock035* block = (NativeBlock035*)Module1.@new(16ul);
            fixed (NativeBlock035* source = &native)
            {
                m_ppNative = block != null ? Module1.ehhs(block, source) : null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe void DisposeManaged()
        {
            NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
            if (notDisposedErrorMessage != null)
            {
                Module1.bjju(notDisposedErrorMessage);
                Module1.delete(notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            // Throws on the finalizer path for a named handle before cxgb runs, as in
            // NativeResourceHandle.
            if (m_notDisposedErrorMessage != null)
            {
                var e = new ApplicationException(Module1.bjjw(m_notDisposedErrorMessage));
                var notDisposedErrorMessage = m_notDisposedErrorMessage;
                if (notDisposedErrorMessage != null)
                {
                    Module1.bjjv(notDisposedErrorMessage, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw e;
            }
            if (m_ppNative != null)
            {
                Module1.cxgb(m_ppNative);
                Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        public unsafe NativeBlock035* Get()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return m_ppNative;
        }
        unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }
        static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* ptr = (NativeErrorMessage*)Module1.@new(8ul);
            bool constructed = false;
            try
            {
                NativeErrorMessage* result = null;
                if (ptr != null)
                {
                    *(IntPtr*)ptr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                    result = ptr;
                }
                constructed = true;
                return result;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~NativeSessionHandle()
        {
            Dispose(false);
        }
        public unsafe NativeSessionHandle(NativeBlock035* native)
        {
            NativeBlock035* block = (NativeBlock035*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzwt(block, native) : null;
            m_notDisposedErrorMessage = null;
        }
    }
    /// <summary>
    /// Same ownership and dispose rules as NativeResourceHandle, for a CaskElm that bzwu or ehhr
    /// builds and cxga destroys.
    /// </summary>
    public class NativeContextHandle : IDisposable
    {
        unsafe CaskElm* m_ppNative;
        unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeContextHandle(CaskElm* native, string managedTypeName)
        {
            CaskElm* block = (CaskElm*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzwu(block, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeContextHandle(ref CaskElm native, string managedTypeName)
        {
            CaskElm* block = (CaskElm*)Module1.@new(16ul);
            fixed (CaskElm* source = &native)
            {
                m_ppNative = block != null ? Module1.ehhr(block, source) : null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe void DisposeManaged()
        {
            NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
            if (notDisposedErrorMessage != null)
            {
                Module1.bjju(notDisposedErrorMessage);
                Module1.delete(notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            if (m_notDisposedErrorMessage != null)
            {
                var e = new ApplicationException(Module1.bjjw(m_notDisposedErrorMessage));
                var notDisposedErrorMessage = m_notDisposedErrorMessage;
                if (notDisposedErrorMessage != null)
                {
                    Module1.bjjv(notDisposedErrorMessage, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw e;
            }
            if (m_ppNative != null)
            {
                Module1.cxga(m_ppNative);
                Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        public unsafe CaskElm* Get()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return m_ppNative;
        }
        unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }
        static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* ptr = (NativeErrorMessage*)Module1.@new(8ul);
            bool constructed = false;
            try
            {
                NativeErrorMessage* result = null;
                if (ptr != null)
                {
                    *(IntPtr*)ptr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                    result = ptr;
                }
                constructed = true;
                return result;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~NativeContextHandle()
        {
            Dispose(false);
        }
        public unsafe NativeContextHandle(CaskElm* native)
        {
            CaskElm* block = (CaskElm*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzwu(block, native) : null;
            m_notDisposedErrorMessage = null;
        }
    }
    /// <summary>
    /// Same ownership and dispose rules as NativeResourceHandle, for a NativeBlock022 that bzwv or
    /// ehhq builds and cxfz destroys.
    /// </summary>
    public class NativeBufferHandle : IDisposable
    {
        unsafe NativeBlock022* m_ppNative;
        unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeBufferHandle(NativeBlock022* native, string managedTypeName)
        {
            NativeBlock022* block = (NativeBlock022*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzwv(block, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeBufferHandle(ref NativeBlock022 native, string managedTypeName)
        {
            NativeBlock022* block = (NativeBlock022*)Module1.@new(16ul);
            fixed (NativeBlock022* source = &native)
            {
                m_ppNative = block != null ? Module1.ehhq(block, source) : null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe void DisposeManaged()
        {
            NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
            if (notDisposedErrorMessage != null)
            {
                Module1.bjju(notDisposedErrorMessage);
                Module1.delete(notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            if (m_notDisposedErrorMessage != null)
            {
                var e = new ApplicationException(Module1.bjjw(m_notDisposedErrorMessage));
                var notDisposedErrorMessage = m_notDisposedErrorMessage;
                if (notDisposedErrorMessage != null)
                {
                    Module1.bjjv(notDisposedErrorMessage, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw e;
            }
            if (m_ppNative != null)
            {
                Module1.cxfz(m_ppNative);
                Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        public unsafe NativeBlock022* Get()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return m_ppNative;
        }
        unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }
        static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* ptr = (NativeErrorMessage*)Module1.@new(8ul);
            bool constructed = false;
            try
            {
                NativeErrorMessage* result = null;
                if (ptr != null)
                {
                    *(IntPtr*)ptr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                    result = ptr;
                }
                constructed = true;
                return result;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~NativeBufferHandle()
        {
            Dispose(false);
        }
        public unsafe NativeBufferHandle(NativeBlock022* native)
        {
            NativeBlock022* block = (NativeBlock022*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzwv(block, native) : null;
            m_notDisposedErrorMessage = null;
        }
    }
    /// <summary>
    /// Same ownership and dispose rules as NativeResourceHandle, for a NativeBlock034 that bzww or
    /// ehhp builds and cxfy destroys.
    /// </summary>
    public class NativeStreamHandle : IDisposable
    {
        unsafe NativeBlock034* m_ppNative;
        unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeStreamHandle(NativeBlock034* native, string managedTypeName)
        {
            NativeBlock034* block = (NativeBlock034*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzww(block, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeStreamHandle(ref NativeBlock034 native, string managedTypeName)
        {
            NativeBlock034* block = (NativeBlock034*)Module1.@new(16ul);
            fixed (NativeBlock034* source = &native)
            {
                m_ppNative = block != null ? Module1.ehhp(block, source) : null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe void DisposeManaged()
        {
            NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
            if (notDisposedErrorMessage != null)
            {
                Module1.bjju(notDisposedErrorMessage);
                Module1.delete(notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            if (m_notDisposedErrorMessage != null)
            {
                var e = new ApplicationException(Module1.bjjw(m_notDisposedErrorMessage));
                var notDisposedErrorMessage = m_notDisposedErrorMessage;
                if (notDisposedErrorMessage != null)
                {
                    Module1.bjjv(notDisposedErrorMessage, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw e;
            }
            if (m_ppNative != null)
            {
                Module1.cxfy(m_ppNative);
                Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        public unsafe NativeBlock034* Get()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return m_ppNative;
        }
        unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }
        static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* ptr = (NativeErrorMessage*)Module1.@new(8ul);
            bool constructed = false;
            try
            {
                NativeErrorMessage* result = null;
                if (ptr != null)
                {
                    *(IntPtr*)ptr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                    result = ptr;
                }
                constructed = true;
                return result;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~NativeStreamHandle()
        {
            Dispose(false);
        }
        public unsafe NativeStreamHandle(NativeBlock034* native)
        {
            NativeBlock034* block = (NativeBlock034*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.bzww(block, native) : null;
            m_notDisposedErrorMessage = null;
        }
    }
    /// <summary>
    /// Same ownership and dispose rules as NativeResourceHandle, for a NativeBlock073 that caio or
    /// ehid builds and cxgm destroys. TPPass holds one of these.
    /// </summary>
    public class NativeDocumentHandle : IDisposable
    {
        unsafe NativeBlock073* m_ppNative;
        unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeDocumentHandle(NativeBlock073* native, string managedTypeName)
        {
            NativeBlock073* block = (NativeBlock073*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.caio(block, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeDocumentHandle(ref NativeBlock073 native, string managedTypeName)
        {
            NativeBlock073* block = (NativeBlock073*)Module1.@new(16ul);
            fixed (NativeBlock073* source = &native)
            {
                m_ppNative = block != null ? Module1.ehid(block, source) : null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe void DisposeManaged()
        {
            NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
            if (notDisposedErrorMessage != null)
            {
                Module1.bjju(notDisposedErrorMessage);
                Module1.delete(notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            if (m_notDisposedErrorMessage != null)
            {
                var e = new ApplicationException(Module1.bjjw(m_notDisposedErrorMessage));
                var notDisposedErrorMessage = m_notDisposedErrorMessage;
                if (notDisposedErrorMessage != null)
                {
                    Module1.bjjv(notDisposedErrorMessage, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw e;
            }
            if (m_ppNative != null)
            {
                Module1.cxgm(m_ppNative);
                Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        public unsafe NativeBlock073* Get()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return m_ppNative;
        }
        unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }
        static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* ptr = (NativeErrorMessage*)Module1.@new(8ul);
            bool constructed = false;
            try
            {
                NativeErrorMessage* result = null;
                if (ptr != null)
                {
                    *(IntPtr*)ptr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                    result = ptr;
                }
                constructed = true;
                return result;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~NativeDocumentHandle()
        {
            Dispose(false);
        }
        public unsafe NativeDocumentHandle(NativeBlock073* native)
        {
            NativeBlock073* block = (NativeBlock073*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.caio(block, native) : null;
            m_notDisposedErrorMessage = null;
        }
    }
    /// <summary>
    /// Same ownership and dispose rules as NativeResourceHandle, for a NativeBlock070 that brfb or
    /// egwh builds and corr destroys. It has no constructor without a type name, so only a null
    /// name avoids the message.
    /// </summary>
    public class NativeFrameHandle : IDisposable
    {
        unsafe NativeBlock070* m_ppNative;
        unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeFrameHandle(NativeBlock070* native, string managedTypeName)
        {
            NativeBlock070* block = (NativeBlock070*)Module1.@new(16ul);
            m_ppNative = block != null ? Module1.brfb(block, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeFrameHandle(ref NativeBlock070 native, string managedTypeName)
        {
            NativeBlock070* block = (NativeBlock070*)Module1.@new(16ul);
            fixed (NativeBlock070* source = &native)
            {
                m_ppNative = block != null ? Module1.egwh(block, source) : null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe void DisposeManaged()
        {
            NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
            if (notDisposedErrorMessage != null)
            {
                Module1.bjju(notDisposedErrorMessage);
                Module1.delete(notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            if (m_notDisposedErrorMessage != null)
            {
                var e = new ApplicationException(Module1.bjjw(m_notDisposedErrorMessage));
                var notDisposedErrorMessage = m_notDisposedErrorMessage;
                if (notDisposedErrorMessage != null)
                {
                    Module1.bjjv(notDisposedErrorMessage, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw e;
            }
            if (m_ppNative != null)
            {
                Module1.corr(m_ppNative);
                Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        public unsafe NativeBlock070* Get()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return m_ppNative;
        }
        unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }
        static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* ptr = (NativeErrorMessage*)Module1.@new(8ul);
            bool constructed = false;
            try
            {
                NativeErrorMessage* result = null;
                if (ptr != null)
                {
                    *(IntPtr*)ptr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                    result = ptr;
                }
                constructed = true;
                return result;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~NativeFrameHandle()
        {
            Dispose(false);
        }
    }
}

namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // TPPass left out: The name 'GetSlicesCount' does not exist in the current context
    public partial class TPPass : IDisposable
    {
        /// <summary>
        /// A plain reference. Dispose neither releases nor clears it.
        /// </summary>
        private ToolPath parentToolPath;
        /// <summary>
        /// The native document of this pass. TPPass releases it only in Dispose(true).
        /// </summary>
        private protected readonly detail.NativeDocumentHandle m_native;
        [Obsolete("Deprecated since Release 2017.08.")]
        public ToolPath ParentToolPath
        {
            get
            {
                return parentToolPath;
            }
            set
            {
                parentToolPath = value;
            }
        }
        [Obsolete("Deprecated since Release 2018.04. Please use property \"Slices\" instead!")]
        public List<TPSlice> GetSlices()
        {
            // The capacity comes from GetSlicesCount cast to int, so the copy does not regrow.
            // Each call returns a new list, and adding or removing entries does not change the
            // pass.
            var slices = new List<TPSlice>((int)GetSlicesCount());
            foreach (TPSlice slice in Slices)
            {
                slices.Add(slice);
            }
            return slices;
        }
        public void ReservedHook()
        {
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // On the finalizer path m_native is left alone, because it has its own finalizer and
            // finalizers run in no set order. If this pass is never disposed, that finalizer runs
            // with the message still held and throws.
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization of this pass only. m_native was disposed above and
            // suppressed its own finalizer.
            GC.SuppressFinalize(this);
        }
    }
#endif
}
