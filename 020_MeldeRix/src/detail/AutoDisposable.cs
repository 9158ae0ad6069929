/*
 * Five disposable owners follow the same pattern, each keeping one native pointer of a different
 * NativeLayouts block type. A constructor allocates a 16-byte native block, passes it with the
 * given pointer to a Module1 routine and keeps the result. When a managed type name is passed, it
 * also stores a message string in an 8-byte native block through a GCHandle. Dispose() frees that
 * message first and then releases the pointer block, so an explicitly disposed object never raises
 * the message. If the object is instead finalized while the message is still held, ReleaseNative
 * throws an ApplicationException carrying it. Get returns the pointer, or throws
 * ObjectDisposedException once the pointer has been released or if its storage was never
 * allocated.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    /// <summary>
    /// Owns a heap-allocated copy of a native pointer and releases it when disposed.
    /// If a type name is given, finalizing the object without disposing it raises an error.
    /// </summary>
    public class NativeHandle2 : IDisposable
    {
        /// <summary>
        /// Null once released, or when the 16-byte allocation in the constructor returned null; Get
        /// and AssertNotDisposed treat null as disposed.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock005* m_ppNative;
        /// <summary>
        /// Null unless a type name was given; while it is set, the finalizer path throws instead of
        /// freeing, and DisposeExplicitly clears it before releasing.
        /// </summary>
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// Passing a type name such as "Contour2d" arms the check with the text "Contour2d was not
        /// disposed."; passing null gives the same state as the one-argument constructor.
        /// </summary>
        public unsafe NativeHandle2(NativeLayouts.NativeBlock005* native, string managedTypeName)
        {
            // ReleaseNative frees this block with the same size of 16, so the two numbers go
            // together.
            NativeLayouts.NativeBlock005* storage = (NativeLayouts.NativeBlock005*)Module1.@new(16ul);
            // A null storage is not reported here; it leaves m_ppNative null, so the first Get
            // throws ObjectDisposedException as if the object were already disposed.
            m_ppNative = storage != null ? Module1.egrd(storage, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Without a type name the message stays null, so finalization never throws and only
        /// releases the pointer block.
        /// </summary>
        public unsafe NativeHandle2(NativeLayouts.NativeBlock005* native)
        {
            NativeLayouts.NativeBlock005* storage = (NativeLayouts.NativeBlock005*)Module1.@new(16ul);
            m_ppNative = storage != null ? Module1.egrd(storage, native) : null;
            m_notDisposedErrorMessage = null;
        }

        /// <summary>
        /// Runs only when Dispose() was not called, because Dispose() suppresses finalization; it
        /// takes the ReleaseNative path, which throws if a message is still held.
        /// </summary>
        ~NativeHandle2()
        {
            Dispose(false);
        }

        /// <summary>
        /// Clearing the message before calling ReleaseNative keeps an explicit Dispose from
        /// throwing; with the steps reversed, every named handle would throw on Dispose.
        /// </summary>
        private unsafe void DisposeExplicitly()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                // Module1.bjju runs on the message before its 8 bytes are returned, the same size
                // MakeNotDisposedErrorMessage allocated.
                Module1.bjju(message);
                Module1.delete(message, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }

        /// <summary>
        /// Shared by explicit disposal and finalization; after a call that gets past the message
        /// check, both fields are null, so later calls do nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                // The exception text is read from the message block, and Module1.bjjv is then
                // called with 1. The field is cleared before the throw, so a later call skips the
                // throw and releases the pointer block.
                ApplicationException error = new ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeBlock005* native = m_ppNative;
            if (native != null)
            {
                // Module1.cmsr runs on the block before its 16 bytes are freed, and the field is
                // nulled afterwards so Get reports the object as disposed.
                Module1.cmsr(native);
                Module1.delete(native, 16ul);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Returns null both for a null name and for a failed 8-byte allocation, so in either case
        /// the not-disposed check is off.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8ul);
            if (message == null)
                return null;
            // The flag lets the finally block tell a throwing GCHandle.Alloc from success. On
            // failure the 8-byte block is freed and the exception propagates; on success the
            // block, holding the handle's IntPtr in its first 8 bytes, is returned.
            bool constructed = false;
            try
            {
                *(IntPtr*)message = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete(message, 8ul);
            }
            return message;
        }

        /// <summary>
        /// Called with true from Dispose() and with false from the finalizer; only the true path
        /// clears the message first, so only the finalizer path can throw.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeExplicitly();
            else
                ReleaseNative();
        }

        /// <summary>
        /// SuppressFinalize after Dispose(true) keeps the finalizer, and with it a second
        /// ReleaseNative, from running.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the stored pointer itself; this object still owns it, and it points at freed
        /// memory once Dispose has released it.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock005* Get()
        {
            NativeLayouts.NativeBlock005* native = m_ppNative;
            if (native == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return native;
        }

        /// <summary>
        /// Performs the same null check as Get without returning the pointer.
        /// </summary>
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }
    }

    /// <summary>
    /// Owns a heap-allocated copy of a native pointer (single precision) and releases it when disposed.
    /// </summary>
    public class NativeHandlef : IDisposable
    {
        /// <summary>
        /// Follows the same ownership rules as NativeHandle2 for NativeBlock007: Module1.egrc
        /// builds the 16-byte block, and Module1.cmss runs on it before it is freed.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock007* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// A null type name leaves the check off, the same as the one-argument overload.
        /// </summary>
        public unsafe NativeHandlef(NativeLayouts.NativeBlock007* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock007* storage = (NativeLayouts.NativeBlock007*)Module1.@new(16ul);
            m_ppNative = storage != null ? Module1.egrc(storage, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public unsafe NativeHandlef(NativeLayouts.NativeBlock007* native)
        {
            NativeLayouts.NativeBlock007* storage = (NativeLayouts.NativeBlock007*)Module1.@new(16ul);
            m_ppNative = storage != null ? Module1.egrc(storage, native) : null;
            m_notDisposedErrorMessage = null;
        }

        ~NativeHandlef()
        {
            Dispose(false);
        }

        /// <summary>
        /// As in NativeHandle2, the message is freed first so that an explicit Dispose does not
        /// reach the throw in ReleaseNative.
        /// </summary>
        private unsafe void DisposeExplicitly()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                Module1.bjju(message);
                Module1.delete(message, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // The throw comes before the pointer block is touched, so on this path m_ppNative
            // keeps its value.
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                ApplicationException error = new ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeBlock007* native = m_ppNative;
            if (native != null)
            {
                Module1.cmss(native);
                Module1.delete(native, 16ul);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Builds "name was not disposed." in an 8-byte block, or returns null for a null name or a
        /// failed allocation.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8ul);
            if (message == null)
                return null;
            bool constructed = false;
            try
            {
                *(IntPtr*)message = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete(message, 8ul);
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeExplicitly();
            else
                ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Throws ObjectDisposedException after disposal, and also when the constructor's 16-byte
        /// allocation returned null.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock007* Get()
        {
            NativeLayouts.NativeBlock007* native = m_ppNative;
            if (native == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return native;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }
    }

    /// <summary>
    /// Owns a heap-allocated copy of a native reference and releases it when disposed.
    /// </summary>
    public class NativeRefHandle : IDisposable
    {
        /// <summary>
        /// Holds NativeBlock057, which Module1.egrg builds in the 16-byte block and Module1.cmua
        /// processes before the block is freed.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock057* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// This is the only constructor, so callers who want no not-disposed check pass null as the
        /// type name.
        /// </summary>
        public unsafe NativeRefHandle(NativeLayouts.NativeBlock057* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock057* storage = (NativeLayouts.NativeBlock057*)Module1.@new(16ul);
            m_ppNative = storage != null ? Module1.egrg(storage, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        ~NativeRefHandle()
        {
            Dispose(false);
        }

        private unsafe void DisposeExplicitly()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                Module1.bjju(message);
                Module1.delete(message, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }

        /// <summary>
        /// Follows the same order as the other ReleaseNative methods: throw while a message is
        /// held, otherwise release the block and null the pointer.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                ApplicationException error = new ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeBlock057* native = m_ppNative;
            if (native != null)
            {
                Module1.cmua(native);
                Module1.delete(native, 16ul);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Throws ObjectDisposedException once ReleaseNative has nulled the pointer or if the
        /// allocation failed.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock057* Get()
        {
            NativeLayouts.NativeBlock057* native = m_ppNative;
            if (native == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return native;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// On a null name or failed allocation it returns null, and on a failing GCHandle.Alloc it
        /// frees the block before rethrowing.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8ul);
            if (message == null)
                return null;
            bool constructed = false;
            try
            {
                *(IntPtr*)message = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete(message, 8ul);
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeExplicitly();
            else
                ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Owns a heap-allocated copy of a native value and releases it when disposed.
    /// </summary>
    public class NativeValueHandle : IDisposable
    {
        /// <summary>
        /// Holds NativeBlock058, which Module1.egrh builds in the 16-byte block and Module1.cmud
        /// processes before the block is freed.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock058* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// Has only this constructor; a null type name leaves finalization free of the throw.
        /// </summary>
        public unsafe NativeValueHandle(NativeLayouts.NativeBlock058* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock058* storage = (NativeLayouts.NativeBlock058*)Module1.@new(16ul);
            m_ppNative = storage != null ? Module1.egrh(storage, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        ~NativeValueHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees the message before releasing, so explicit disposal never throws the not-disposed
        /// error.
        /// </summary>
        private unsafe void DisposeExplicitly()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                Module1.bjju(message);
                Module1.delete(message, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                ApplicationException error = new ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeBlock058* native = m_ppNative;
            if (native != null)
            {
                Module1.cmud(native);
                Module1.delete(native, 16ul);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Returns the owned pointer or throws ObjectDisposedException when it is null.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock058* Get()
        {
            NativeLayouts.NativeBlock058* native = m_ppNative;
            if (native == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return native;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8ul);
            if (message == null)
                return null;
            bool constructed = false;
            try
            {
                *(IntPtr*)message = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete(message, 8ul);
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeExplicitly();
            else
                ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Owns a heap-allocated copy of a native identifier and releases it when disposed.
    /// </summary>
    public class NativeIdHandle : IDisposable
    {
        /// <summary>
        /// Holds NativeBlock27, which Module1.ehcr builds in the 16-byte block and Module1.ctyh
        /// processes before the block is freed.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock27* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;

        public unsafe NativeIdHandle(NativeLayouts.NativeBlock27* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock27* storage = (NativeLayouts.NativeBlock27*)Module1.@new(16ul);
            m_ppNative = storage != null ? Module1.ehcr(storage, native) : null;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Leaves the message null, so a finalized instance releases its block without throwing.
        /// </summary>
        public unsafe NativeIdHandle(NativeLayouts.NativeBlock27* native)
        {
            NativeLayouts.NativeBlock27* storage = (NativeLayouts.NativeBlock27*)Module1.@new(16ul);
            m_ppNative = storage != null ? Module1.ehcr(storage, native) : null;
            m_notDisposedErrorMessage = null;
        }

        ~NativeIdHandle()
        {
            Dispose(false);
        }

        private unsafe void DisposeExplicitly()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                Module1.bjju(message);
                Module1.delete(message, 8ul);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }

        /// <summary>
        /// Throws while a message is still held; otherwise it runs Module1.ctyh, frees the 16 bytes
        /// and nulls the pointer, so repeated calls do nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null)
            {
                ApplicationException error = new ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeBlock27* native = m_ppNative;
            if (native != null)
            {
                Module1.ctyh(native);
                Module1.delete(native, 16ul);
            }
            m_ppNative = null;
        }

        public unsafe NativeLayouts.NativeBlock27* Get()
        {
            NativeLayouts.NativeBlock27* native = m_ppNative;
            if (native == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return native;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8ul);
            if (message == null)
                return null;
            bool constructed = false;
            try
            {
                *(IntPtr*)message = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete(message, 8ul);
            }
            return message;
        }

        /// <summary>
        /// The true path comes from Dispose() and clears the message first; the false path comes
        /// from the finalizer and may throw.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeExplicitly();
            else
                ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
