/*
 * Wraps native blocks of several layout types in disposable managed handles. Each handle owns a
 * 16-byte block from Module1.@new, filled by a Module1 call from a caller's source. It may also
 * own an 8-byte message block that holds a GCHandle to a "<type> was not disposed." string. Get
 * returns the stored pointer until disposal and throws ObjectDisposedException after it. Explicit
 * Dispose frees the message first and then the native block; a finalizer run while the message
 * still exists throws an ApplicationException with that text instead. StockRemainParams and
 * MachiningParams each hold one handle and forward Dispose to it.
 */
using System;
using System.Linq;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MeldeRix.detail { 
    /// <summary>
    /// Owns one NativeBlock06 block and an optional not-disposed message. The message is only
    /// created by the constructors that take a managed type name. The other handle classes below
    /// repeat this pattern for their own layout types, each with different Module1 calls.
    /// </summary>
    public class NativeBlfHandle : IDisposable {
        private unsafe NativeLayouts.NativeBlock06* m_ppNative;
        /// <summary>
        /// Stays non-null from construction until an explicit Dispose releases it. DisposeEither
        /// uses it to tell a finalizer run on an undisposed object apart from a normal disposal.
        /// </summary>
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        ///<summary> Dtor </summary>
        ~NativeBlfHandle() { Dispose(false); }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlfHandle(NativeLayouts.NativeBlock06* native, string managedTypeName) {
            // The block is allocated here rather than taken from the caller, so the handle owns it
            // and later passes it to Module1.delete with the same size, 16.
            var block = (NativeLayouts.NativeBlock06*)global::Module1.@new(16ul);
            // If @new returns null, the fill call is skipped and m_ppNative stays null. Get then
            // throws ObjectDisposedException instead of handing out a null pointer.
            m_ppNative = ((null == block) ? null : global::Module1.byvc(block, native));
            // With a null managedTypeName no message is made, so a later finalizer run simply
            // releases the block.
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Explicit-disposal path. It releases and nulls the message before calling DisposeEither,
        /// so DisposeEither never throws here and goes straight to releasing the native block.
        /// </summary>
        private unsafe void DisposeUnmanaged() {
            // The null check makes a second Dispose call harmless, because the message is already
            // null by then.
            if (null != m_notDisposedErrorMessage) {
                global::Module1.bjju(m_notDisposedErrorMessage);
                global::Module1.delete(m_notDisposedErrorMessage, 8ul);
            }
            // Clearing the field is what stops DisposeEither from treating this as an undisposed
            // object; reversing these steps would make every Dispose throw.
            m_notDisposedErrorMessage = null;
            DisposeEither();
        }
        /// <summary>
        /// Shared tail of both disposal paths. If the message is still present, which only happens
        /// when a finalizer runs on an object whose message was never released, it throws instead
        /// of freeing the native block. Otherwise it releases the block through Module1 and nulls
        /// the pointer, so repeated calls do nothing.
        /// </summary>
        private unsafe void DisposeEither() {
            if (null != m_notDisposedErrorMessage) {
                // The exception text is read from the message block before bjjv is called on it,
                // because the message cannot be read after that call.
                var exception = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (null != m_notDisposedErrorMessage)
                    global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                // The field is nulled before the throw, so a later call on this object finds no
                // message and falls through to releasing the block.
                m_notDisposedErrorMessage = null;
                // This throw leaves m_ppNative unchanged, so the native block is not released on
                // this path.
                throw exception;
            }
            // A null pointer here means the block was already released or never allocated, so
            // release and delete are skipped.
            if (null != m_ppNative) {
                global::Module1.cxew(m_ppNative);
                global::Module1.delete(m_ppNative, 16ul);
            }
            // Nulling the pointer keeps the disposal idempotent and makes later Get calls throw
            // ObjectDisposedException.
            m_ppNative = null;
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (null == managedTypeName)
                return null;
            // The block size 8 matches the single IntPtr stored into it below, and it is the same
            // size later passed to delete.
            var message = (NativeErrorMessage*)global::Module1.@new(8ul);
            if (null == message)
                return null;
            // Records whether the handle was written, so the finally block can tell success from
            // an exception thrown by Concat or GCHandle.Alloc.
            var stored = false;
            try {
                var buffer = string.Concat(managedTypeName, " was not disposed.");
                // A normal GCHandle keeps the string alive for the garbage collector while only
                // the native block refers to it.
                var handle = GCHandle.Alloc(buffer);
                *(IntPtr*)message = GCHandle.ToIntPtr(handle);
                // Set only after the store succeeds. If an earlier step throws, the finally
                // deletes the half-built block so it is not leaked, and the exception then
                // propagates out of the constructor.
                stored = true;
            } finally {
                if (!stored)
                    global::Module1.delete(message, 8ul);
            }
            return message;
        }
        /// <summary>
        /// Standard dispose pattern. The disposing argument is true from Dispose() and false from
        /// the finalizer, and it selects whether the message is released before the block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // The explicit path drops the not-disposed message first, so disposal goes straight to
            // releasing the native block.
            if (disposing) {
                DisposeUnmanaged();
            } else {
                // The finalizer path keeps the message, so an object that was never disposed but
                // was built with a type name ends in the ApplicationException raised by
                // DisposeEither.
                DisposeEither();
            }
        }
        /// <summary>
        /// Call this once the wrapped pointer is no longer needed. Any pointer obtained from Get
        /// must not be used after it.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // This call is reached only if Dispose(true) returned normally. It stops the finalizer
            // from running Dispose(false) later on an object that is already released.
            GC.SuppressFinalize(this);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlfHandle(ref NativeLayouts.NativeBlock06 native, string managedTypeName) {
            // Same ownership as the pointer constructor, but the source is a managed reference and
            // a different Module1 fill call is used.
            var block = (NativeLayouts.NativeBlock06*)global::Module1.@new(16ul);
            // The fixed statement pins the source so its address stays valid while the Module1
            // call reads it.
            fixed (NativeLayouts.NativeBlock06* source = &native) {
                m_ppNative = ((null == block) ? null : global::Module1.ehii(block, source));
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlfHandle(NativeLayouts.NativeBlock06* native) {
            // Same as the first constructor but without a type name.
            var block = (NativeLayouts.NativeBlock06*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.byvc(block, native));
            // With no message, neither disposal path can throw, and the finalizer simply releases
            // the block.
            m_notDisposedErrorMessage = null;
        }
        /// <summary>
        /// Returns the owned pointer without passing ownership. The caller must not free it and
        /// must stop using it after Dispose.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock06* Get() {
            NativeLayouts.NativeBlock06* ptr = m_ppNative;
            // Covers both disposal and a failed allocation at construction, since both leave the
            // field null.
            if (null == ptr) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return ptr;
        }
        private unsafe void AssertNotDisposed() {
            if (null == m_ppNative) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
    }
    /// <summary>
    /// Same ownership and disposal rules as NativeBlfHandle, for a NativeBlock09 block. It uses
    /// byvf or ehih to fill the block and cxev to release it.
    /// </summary>
    public class NativeBlhHandle : IDisposable {
        private unsafe NativeLayouts.NativeBlock09* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        ///<summary> Dtor </summary>
        ~NativeBlhHandle() { Dispose(false); }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlhHandle(NativeLayouts.NativeBlock09* native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock09*)global::Module1.@new(16ul);
            // A null result from @new leaves m_ppNative null, and Get throws from then on.
            m_ppNative = ((null == block) ? null : global::Module1.byvf(block, native));
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Releases the message first, so the DisposeEither call that follows frees the block
        /// without throwing.
        /// </summary>
        private unsafe void DisposeUnmanaged() {
            if (null != m_notDisposedErrorMessage) {
                global::Module1.bjju(m_notDisposedErrorMessage);
                global::Module1.delete(m_notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            DisposeEither();
        }
        /// <summary>
        /// Throws an ApplicationException only on a finalizer run that still holds the message;
        /// otherwise it releases the block once and nulls the pointer.
        /// </summary>
        private unsafe void DisposeEither() {
            if (null != m_notDisposedErrorMessage) {
                var exception = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (null != m_notDisposedErrorMessage)
                    global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            if (null != m_ppNative) {
                global::Module1.cxev(m_ppNative);
                global::Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        /// <summary>
        /// Returns null for a null name or failed allocation, and frees the block if storing the
        /// GCHandle fails.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (null == managedTypeName)
                return null;
            var message = (NativeErrorMessage*)global::Module1.@new(8ul);
            if (null == message)
                return null;
            var stored = false;
            try {
                var buffer = string.Concat(managedTypeName, " was not disposed.");
                var handle = GCHandle.Alloc(buffer);
                *(IntPtr*)message = GCHandle.ToIntPtr(handle);
                stored = true;
            } finally {
                if (!stored)
                    global::Module1.delete(message, 8ul);
            }
            return message;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeUnmanaged();
            } else {
                DisposeEither();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlhHandle(ref NativeLayouts.NativeBlock09 native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock09*)global::Module1.@new(16ul);
            // The source is pinned only for the duration of the ehih call.
            fixed (NativeLayouts.NativeBlock09* source = &native) {
                m_ppNative = ((null == block) ? null : global::Module1.ehih(block, source));
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlhHandle(NativeLayouts.NativeBlock09* native) {
            // No type name is given, so no message is created and a finalizer run releases the
            // block quietly.
            var block = (NativeLayouts.NativeBlock09*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.byvf(block, native));
            m_notDisposedErrorMessage = null;
        }
        /// <summary>
        /// Throws ObjectDisposedException when the block was released or never allocated.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock09* Get() {
            NativeLayouts.NativeBlock09* ptr = m_ppNative;
            if (null == ptr) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return ptr;
        }
        private unsafe void AssertNotDisposed() {
            if (null == m_ppNative) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
    }
    /// <summary>
    /// Same pattern as NativeBlfHandle, for a NativeBlock08 block. It fills the block with byvi or
    /// ehig and releases it with cxeu.
    /// </summary>
    public class NativeBljHandle : IDisposable {
        private unsafe NativeLayouts.NativeBlock08* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        ///<summary> Dtor </summary>
        ~NativeBljHandle() { Dispose(false); }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBljHandle(NativeLayouts.NativeBlock08* native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock08*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.byvi(block, native));
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// The message is nulled before DisposeEither is called, which keeps explicit disposal from
        /// throwing.
        /// </summary>
        private unsafe void DisposeUnmanaged() {
            if (null != m_notDisposedErrorMessage) {
                global::Module1.bjju(m_notDisposedErrorMessage);
                global::Module1.delete(m_notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            DisposeEither();
        }
        /// <summary>
        /// If the message is still present, it throws before touching the native block; otherwise
        /// it releases the block and nulls the pointer so repeated calls do nothing.
        /// </summary>
        private unsafe void DisposeEither() {
            if (null != m_notDisposedErrorMessage) {
                var exception = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (null != m_notDisposedErrorMessage)
                    global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            if (null != m_ppNative) {
                global::Module1.cxeu(m_ppNative);
                global::Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        /// <summary>
        /// The text is the type name followed by " was not disposed.". The block is deleted again
        /// if the GCHandle cannot be stored.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (null == managedTypeName)
                return null;
            var message = (NativeErrorMessage*)global::Module1.@new(8ul);
            if (null == message)
                return null;
            var stored = false;
            try {
                var buffer = string.Concat(managedTypeName, " was not disposed.");
                var handle = GCHandle.Alloc(buffer);
                *(IntPtr*)message = GCHandle.ToIntPtr(handle);
                stored = true;
            } finally {
                if (!stored)
                    global::Module1.delete(message, 8ul);
            }
            return message;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeUnmanaged();
            } else {
                DisposeEither();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBljHandle(ref NativeLayouts.NativeBlock08 native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock08*)global::Module1.@new(16ul);
            fixed (NativeLayouts.NativeBlock08* source = &native) {
                // Pinning keeps the referenced struct in place while ehig reads from it.
                m_ppNative = ((null == block) ? null : global::Module1.ehig(block, source));
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBljHandle(NativeLayouts.NativeBlock08* native) {
            // This overload never creates a message, so the finalizer cannot throw for objects
            // built through it.
            var block = (NativeLayouts.NativeBlock08*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.byvi(block, native));
            m_notDisposedErrorMessage = null;
        }
        /// <summary>
        /// The caller borrows the pointer, which is valid only until Dispose.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock08* Get() {
            NativeLayouts.NativeBlock08* ptr = m_ppNative;
            if (null == ptr) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return ptr;
        }
        private unsafe void AssertNotDisposed() {
            if (null == m_ppNative) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
    }
    /// <summary>
    /// Same pattern for a NativeBlock38 block, with its members in a different order. It fills the
    /// block with cggr or ehgu and releases it with cxet.
    /// </summary>
    public class NativeBllHandle : IDisposable {
        private unsafe NativeLayouts.NativeBlock38* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        ///<summary> Dtor </summary>
        ~NativeBllHandle() { Dispose(false); }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBllHandle(NativeLayouts.NativeBlock38* native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock38*)global::Module1.@new(16ul);
            // If @new fails, cggr is not called and the handle starts out unusable, with Get
            // throwing.
            m_ppNative = ((null == block) ? null : global::Module1.cggr(block, native));
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBllHandle(ref NativeLayouts.NativeBlock38 native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock38*)global::Module1.@new(16ul);
            fixed (NativeLayouts.NativeBlock38* source = &native) {
                m_ppNative = ((null == block) ? null : global::Module1.ehgu(block, source));
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Drops the message before releasing the block, which is the order that keeps explicit
        /// disposal from throwing.
        /// </summary>
        private unsafe void DisposeUnmanaged() {
            if (null != m_notDisposedErrorMessage) {
                global::Module1.bjju(m_notDisposedErrorMessage);
                global::Module1.delete(m_notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            DisposeEither();
        }
        public unsafe NativeLayouts.NativeBlock38* Get() {
            NativeLayouts.NativeBlock38* ptr = m_ppNative;
            if (null == ptr) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return ptr;
        }
        private unsafe void AssertNotDisposed() {
            if (null == m_ppNative) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        /// <summary>
        /// On a finalizer run with the message present, this throws an ApplicationException and
        /// skips cxet; otherwise it releases the block once.
        /// </summary>
        private unsafe void DisposeEither() {
            if (null != m_notDisposedErrorMessage) {
                var exception = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (null != m_notDisposedErrorMessage)
                    global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            if (null != m_ppNative) {
                global::Module1.cxet(m_ppNative);
                global::Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        /// <summary>
        /// Returns null when there is no name or no block, so later checks on the field skip the
        /// message logic.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (null == managedTypeName)
                return null;
            var message = (NativeErrorMessage*)global::Module1.@new(8ul);
            if (null == message)
                return null;
            var stored = false;
            try {
                var buffer = string.Concat(managedTypeName, " was not disposed.");
                var handle = GCHandle.Alloc(buffer);
                *(IntPtr*)message = GCHandle.ToIntPtr(handle);
                stored = true;
            } finally {
                if (!stored)
                    global::Module1.delete(message, 8ul);
            }
            return message;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // The explicit path runs through DisposeUnmanaged; the finalizer path goes straight to
            // DisposeEither.
            if (disposing) {
                DisposeUnmanaged();
            } else {
                DisposeEither();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBllHandle(NativeLayouts.NativeBlock38* native) {
            // No message is created here, so only the native block is owned.
            var block = (NativeLayouts.NativeBlock38*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.cggr(block, native));
            m_notDisposedErrorMessage = null;
        }
    }
    /// <summary>
    /// Same pattern for a NativeBlock088 block. It fills the block with bjhw or egib and releases
    /// it with chmf, and StockRemainParams holds one of these.
    /// </summary>
    public class NativeBlnHandle : IDisposable {
        private unsafe NativeLayouts.NativeBlock088* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        ///<summary> Dtor </summary>
        ~NativeBlnHandle() { Dispose(false); }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlnHandle(NativeLayouts.NativeBlock088* native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock088*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.bjhw(block, native));
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Removes the message so the DisposeEither call that follows only releases the native
        /// block.
        /// </summary>
        private unsafe void DisposeUnmanaged() {
            if (null != m_notDisposedErrorMessage) {
                global::Module1.bjju(m_notDisposedErrorMessage);
                global::Module1.delete(m_notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            DisposeEither();
        }
        /// <summary>
        /// Throws only when a finalizer runs while the message remains, and then leaves the block
        /// unreleased; otherwise chmf and delete run once.
        /// </summary>
        private unsafe void DisposeEither() {
            if (null != m_notDisposedErrorMessage) {
                var exception = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (null != m_notDisposedErrorMessage)
                    global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            if (null != m_ppNative) {
                global::Module1.chmf(m_ppNative);
                global::Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        /// <summary>
        /// Throws ObjectDisposedException once disposal or a failed allocation has left the field
        /// null.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock088* Get() {
            NativeLayouts.NativeBlock088* ptr = m_ppNative;
            if (null == ptr) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return ptr;
        }
        private unsafe void AssertNotDisposed() {
            if (null == m_ppNative) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (null == managedTypeName)
                return null;
            var message = (NativeErrorMessage*)global::Module1.@new(8ul);
            if (null == message)
                return null;
            var stored = false;
            try {
                var buffer = string.Concat(managedTypeName, " was not disposed.");
                var handle = GCHandle.Alloc(buffer);
                *(IntPtr*)message = GCHandle.ToIntPtr(handle);
                stored = true;
            } finally {
                if (!stored)
                    global::Module1.delete(message, 8ul);
            }
            return message;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeUnmanaged();
            } else {
                DisposeEither();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlnHandle(ref NativeLayouts.NativeBlock088 native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock088*)global::Module1.@new(16ul);
            // The fixed statement pins the referenced struct only while egib reads it.
            fixed (NativeLayouts.NativeBlock088* source = &native) {
                m_ppNative = ((null == block) ? null : global::Module1.egib(block, source));
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBlnHandle(NativeLayouts.NativeBlock088* native) {
            // Without a type name, disposal never throws for this handle.
            var block = (NativeLayouts.NativeBlock088*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.bjhw(block, native));
            m_notDisposedErrorMessage = null;
        }
    }
}
namespace MeldeRix.ToolpathParameters {
    /// <summary> Class encapsulating parameters for stock remain calculations </summary>
    public class StockRemainParams : IDisposable {
        /// <summary>
        /// The only resource this class owns. Disposing the parameters object disposes this handle
        /// and, through it, the native block.
        /// </summary>
        private protected readonly global::MeldeRix.detail.NativeBlnHandle m_native;
        public void Prepare() {
        }
        /// <summary>
        /// The class has no finalizer, so this runs only from Dispose() with disposing set to true.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // Putting the call in a finally block with an empty try is a known pattern that
                // stops a thread abort from interrupting the handle's disposal.
                try { } finally { ((IDisposable)m_native).Dispose(); }
            }
        }
        /// <summary>
        /// Forwards to Dispose(true) and then suppresses finalization.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.detail {
    /// <summary>
    /// Same pattern for a NativeBlock089 block. It fills the block with cbte or egia and releases
    /// it with chme, and MachiningParams holds one of these.
    /// </summary>
    public class NativeBloHandle : IDisposable {
        private unsafe NativeLayouts.NativeBlock089* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        ///<summary> Dtor </summary>
        ~NativeBloHandle() { Dispose(false); }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBloHandle(NativeLayouts.NativeBlock089* native, string managedTypeName) {
            // The 16-byte block is owned by this handle and is later passed to delete with the
            // same size.
            var block = (NativeLayouts.NativeBlock089*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.cbte(block, native));
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBloHandle(ref NativeLayouts.NativeBlock089 native, string managedTypeName) {
            var block = (NativeLayouts.NativeBlock089*)global::Module1.@new(16ul);
            fixed (NativeLayouts.NativeBlock089* source = &native) {
                m_ppNative = ((null == block) ? null : global::Module1.egia(block, source));
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Clears the message first, so explicit disposal always reaches chme and delete.
        /// </summary>
        private unsafe void DisposeUnmanaged() {
            if (null != m_notDisposedErrorMessage) {
                global::Module1.bjju(m_notDisposedErrorMessage);
                global::Module1.delete(m_notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;
            DisposeEither();
        }
        /// <summary>
        /// If a finalizer finds the message still present, this throws an ApplicationException with
        /// the stored text and returns without releasing the block.
        /// </summary>
        private unsafe void DisposeEither() {
            if (null != m_notDisposedErrorMessage) {
                var exception = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (null != m_notDisposedErrorMessage)
                    global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            if (null != m_ppNative) {
                global::Module1.chme(m_ppNative);
                global::Module1.delete(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }
        public unsafe NativeLayouts.NativeBlock089* Get() {
            NativeLayouts.NativeBlock089* ptr = m_ppNative;
            if (null == ptr) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return ptr;
        }
        private unsafe void AssertNotDisposed() {
            if (null == m_ppNative) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        /// <summary>
        /// Builds "&lt;name&gt; was not disposed." behind a GCHandle in an 8-byte block, and
        /// deletes the block if storing the handle fails.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (null == managedTypeName)
                return null;
            var message = (NativeErrorMessage*)global::Module1.@new(8ul);
            if (null == message)
                return null;
            var stored = false;
            try {
                var buffer = string.Concat(managedTypeName, " was not disposed.");
                var handle = GCHandle.Alloc(buffer);
                *(IntPtr*)message = GCHandle.ToIntPtr(handle);
                stored = true;
            } finally {
                if (!stored)
                    global::Module1.delete(message, 8ul);
            }
            return message;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeUnmanaged();
            } else {
                DisposeEither();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ///<summary> CTor from native object </summary>
        public unsafe NativeBloHandle(NativeLayouts.NativeBlock089* native) {
            // This overload creates no message, so a finalizer run releases the block without
            // throwing.
            var block = (NativeLayouts.NativeBlock089*)global::Module1.@new(16ul);
            m_ppNative = ((null == block) ? null : global::Module1.cbte(block, native));
            m_notDisposedErrorMessage = null;
        }
    }
}
namespace MeldeRix.ToolpathParameters {
    /// <summary> Machining parameters </summary>
    public class MachiningParams : IDisposable {
        /// <summary>
        /// The handle owned by these parameters. Dispose passes on to it, which releases the
        /// NativeBlock089 block.
        /// </summary>
        private protected readonly global::MeldeRix.detail.NativeBloHandle m_native;
        public void Prepare() {
        }
        /// <summary>
        /// Only disposing == true does any work, because the wrapped handle has its own finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The empty try with work in the finally follows the same pattern as
                // StockRemainParams, so the handle's disposal is not cut off partway by a thread
                // abort.
                try { } finally { ((IDisposable)m_native).Dispose(); }
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
