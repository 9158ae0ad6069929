/*
 * Wraps native blocks in four disposable handle classes that share one shape and differ only in
 * block layout and in the Module1 routines that set up and release the block. Each constructor
 * allocates a 16-byte block and lets a Module1 routine fill it from the caller's pointer. It can
 * also build an 8-byte message that holds a GCHandle to a managed string. Get hands out the held
 * pointer until disposal nulls it. Explicit Dispose frees the message and then the block. The
 * non-disposing path instead throws the stored message if one is still held, and the block stays
 * allocated.
 */
using MeldeRix.detail;
using System.Runtime.ExceptionServices;
namespace MeldeRix.detail {
    /// <summary>
    /// The held block and the message are the only state. Both are null after an explicit Dispose,
    /// so a second Dispose does nothing.
    /// </summary>
    public unsafe class NativeBftHandle : System.IDisposable {
        /// <summary>
        /// Null when the constructor's allocation returned null, and again after disposal. Get and
        /// AssertNotDisposed treat both cases as disposed.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock133* m_ppNative;
        /// <summary>
        /// Non-null only when a type name was passed and its message block was allocated. While it
        /// is set, the non-disposing path throws instead of releasing the block.
        /// </summary>
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeLayouts.NativeBlock133* Get() {
            NativeLayouts.NativeBlock133* native = m_ppNative;
            // A handle whose 16-byte allocation failed in the constructor also ends up here, so
            // callers get ObjectDisposedException rather than a null pointer.
            if (native == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // true comes from the public Dispose. false skips the message cleanup, so it runs into
            // the not-disposed check in DisposeNative.
            if (disposing) {
                DisposeManaged();
            } else {
                DisposeNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            // After Dispose(true) both fields are null, so a repeated Dispose passes both null
            // checks and does nothing.
            System.GC.SuppressFinalize(this);
        }
        public unsafe NativeBftHandle(NativeLayouts.NativeBlock133* native) {
            // The 16 bytes match the size passed to delete in DisposeNative. When new returns
            // null, the handle starts out in the disposed state.
            NativeLayouts.NativeBlock133* copy = (NativeLayouts.NativeBlock133*)Module1.@new(16uL);
            if (copy != null) {
                // The routine's return value, not copy itself, is what gets stored and later
                // released.
                m_ppNative = Module1.egtb(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
        /// <summary>
        /// A null managedTypeName gives the same state as the one-argument constructor, because
        /// MakeNotDisposedErrorMessage returns null for it.
        /// </summary>
        public unsafe NativeBftHandle(NativeLayouts.NativeBlock133* native, string managedTypeName) {
            NativeLayouts.NativeBlock133* copy = (NativeLayouts.NativeBlock133*)Module1.@new(16uL);
            if (copy != null) {
                m_ppNative = Module1.egtb(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void DisposeManaged() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                // The 8 bytes passed to delete match the allocation in
                // MakeNotDisposedErrorMessage.
                Module1.bjju(message);
                Module1.delete(message, 8uL);
            }
            // Clearing the field here lets the DisposeNative call below free the block instead of
            // throwing the not-disposed error.
            m_notDisposedErrorMessage = null;
            DisposeNative();
        }
        private unsafe void DisposeNative() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                // The exception is built from bjjw(message) before bjjv is handed that same
                // message.
                System.ApplicationException error = new System.ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                // The field is cleared before the throw while m_ppNative stays set, so a later
                // Dispose reaches the release below instead of throwing a second time.
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeBlock133* native = m_ppNative;
            if (native != null) {
                // cnrt is this layout's release routine. Each of the other handle classes calls
                // its own routine at this point.
                Module1.cnrt(native);
                Module1.delete(native, 16uL);
            }
            // Nulling the pointer makes Get throw from now on and keeps a repeated call from
            // releasing the block twice.
            m_ppNative = null;
        }
        private unsafe void AssertNotDisposed() {
            // Same check as Get, without returning the pointer.
            if (m_ppNative == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            // No name means no message, which turns off the throw in DisposeNative.
            if (managedTypeName == null) {
                return null;
            }
            // When new returns null, no string is stored and constructed still becomes true. Null
            // is returned, so the handle behaves as if no name was given.
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8uL);
            // The flag is set only after the store succeeds. If the concatenation or
            // GCHandle.Alloc throws, the finally block deletes the 8-byte block.
            bool constructed = false;
            try {
                if (message != null) {
                    // For managedTypeName "Curve" the text is "Curve was not disposed.".
                    string text = string.Concat(managedTypeName, " was not disposed.");
                    // The GCHandle keeps the string from being collected while only native memory
                    // refers to it. Its pointer fills the message's single 8-byte slot.
                    System.IntPtr handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(text));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(message, 8uL);
                }
            }
            return message;
        }
    }
}
namespace MeldeRix.detail {
    /// <summary>
    /// Same design as NativeBftHandle, for NativeRecord023 blocks set up by egum and released by
    /// coij.
    /// </summary>
    public unsafe class NativeBfuHandle : System.IDisposable {
        private unsafe NativeLayouts.NativeRecord023* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeLayouts.NativeRecord023* Get() {
            NativeLayouts.NativeRecord023* native = m_ppNative;
            if (native == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeManaged();
            } else {
                DisposeNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        public unsafe NativeBfuHandle(NativeLayouts.NativeRecord023* native) {
            NativeLayouts.NativeRecord023* copy = (NativeLayouts.NativeRecord023*)Module1.@new(16uL);
            if (copy != null) {
                // When new returned null above, this call is skipped and Get throws
                // ObjectDisposedException for the handle's whole life.
                m_ppNative = Module1.egum(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
        public unsafe NativeBfuHandle(NativeLayouts.NativeRecord023* native, string managedTypeName) {
            NativeLayouts.NativeRecord023* copy = (NativeLayouts.NativeRecord023*)Module1.@new(16uL);
            if (copy != null) {
                m_ppNative = Module1.egum(copy, native);
            } else {
                m_ppNative = null;
            }
            // With a non-null name, dropping this handle without an explicit Dispose and then
            // taking the non-disposing path raises the ApplicationException instead of calling
            // coij.
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void DisposeManaged() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                Module1.bjju(message);
                Module1.delete(message, 8uL);
            }
            // Must stay before DisposeNative. Otherwise an explicit Dispose on a named handle
            // would throw and never release the block.
            m_notDisposedErrorMessage = null;
            DisposeNative();
        }
        private unsafe void DisposeNative() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                System.ApplicationException error = new System.ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                // After this, m_ppNative is still set, so the block is released on the next
                // disposal attempt.
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeRecord023* native = m_ppNative;
            if (native != null) {
                Module1.coij(native);
                Module1.delete(native, 16uL);
            }
            // Nulled even when the block was already null, which keeps repeated disposal harmless.
            m_ppNative = null;
        }
        private unsafe void AssertNotDisposed() {
            if (m_ppNative == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (managedTypeName == null) {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8uL);
            bool constructed = false;
            try {
                if (message != null) {
                    string text = string.Concat(managedTypeName, " was not disposed.");
                    System.IntPtr handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(text));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(message, 8uL);
                }
            }
            return message;
        }
    }
}
namespace MeldeRix.detail {
    /// <summary>
    /// Same design as NativeBftHandle, for TileSedge blocks set up by egis and released by cihp. It
    /// has only the constructor that takes a type name.
    /// </summary>
    public unsafe class NativeBfvHandle : System.IDisposable {
        private unsafe NativeLayouts.TileSedge* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeLayouts.TileSedge* Get() {
            NativeLayouts.TileSedge* native = m_ppNative;
            if (native == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeManaged();
            } else {
                DisposeNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// A non-null name arms the not-disposed throw on the non-disposing path. Null leaves it
        /// off, matching what the one-argument constructors of the other classes give.
        /// </summary>
        public unsafe NativeBfvHandle(NativeLayouts.TileSedge* native, string managedTypeName) {
            NativeLayouts.TileSedge* copy = (NativeLayouts.TileSedge*)Module1.@new(16uL);
            if (copy != null) {
                m_ppNative = Module1.egis(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void DisposeManaged() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                Module1.bjju(message);
                Module1.delete(message, 8uL);
            }
            // Cleared before DisposeNative so an explicit Dispose frees the TileSedge block rather
            // than throwing.
            m_notDisposedErrorMessage = null;
            DisposeNative();
        }
        private unsafe void DisposeNative() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                System.ApplicationException error = new System.ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                // The message is already cleared here, so a second pass through DisposeNative
                // skips this branch and calls cihp.
                throw error;
            }
            NativeLayouts.TileSedge* native = m_ppNative;
            if (native != null) {
                // Both the block and its release routine belong to TileSedge. The 16 bytes match
                // the allocation in the constructor.
                Module1.cihp(native);
                Module1.delete(native, 16uL);
            }
            m_ppNative = null;
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (managedTypeName == null) {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8uL);
            bool constructed = false;
            try {
                if (message != null) {
                    string text = string.Concat(managedTypeName, " was not disposed.");
                    System.IntPtr handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(text));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(message, 8uL);
                }
            }
            return message;
        }
        /// <summary>
        /// Same check as Get, without returning the pointer.
        /// </summary>
        private unsafe void AssertNotDisposed() {
            if (m_ppNative == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
    }
}
namespace MeldeRix.detail {
    /// <summary>
    /// Same design as NativeBftHandle, for TileThistle blocks set up by egit and released by ciht.
    /// Like NativeBfvHandle, it has only the constructor that takes a type name.
    /// </summary>
    public unsafe class NativeBfxHandle : System.IDisposable {
        private unsafe NativeLayouts.TileThistle* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeLayouts.TileThistle* Get() {
            NativeLayouts.TileThistle* native = m_ppNative;
            if (native == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeManaged();
            } else {
                DisposeNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        public unsafe NativeBfxHandle(NativeLayouts.TileThistle* native, string managedTypeName) {
            NativeLayouts.TileThistle* copy = (NativeLayouts.TileThistle*)Module1.@new(16uL);
            if (copy != null) {
                // The stored pointer is egit's return value, which DisposeNative later passes to
                // ciht and then deletes as 16 bytes.
                m_ppNative = Module1.egit(copy, native);
            } else {
                m_ppNative = null;
            }
            // A null name returns null here, so this handle then frees its block on either dispose
            // path.
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void DisposeManaged() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                Module1.bjju(message);
                Module1.delete(message, 8uL);
            }
            m_notDisposedErrorMessage = null;
            // Runs after the message is freed and cleared, so the not-disposed branch in
            // DisposeNative cannot fire from this path.
            DisposeNative();
        }
        private unsafe void DisposeNative() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                System.ApplicationException error = new System.ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                // Thrown only on the non-disposing path while a message is still held. The
                // TileThistle block stays allocated.
                throw error;
            }
            NativeLayouts.TileThistle* native = m_ppNative;
            if (native != null) {
                Module1.ciht(native);
                Module1.delete(native, 16uL);
            }
            // After this, Get throws ObjectDisposedException.
            m_ppNative = null;
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (managedTypeName == null) {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8uL);
            bool constructed = false;
            try {
                if (message != null) {
                    string text = string.Concat(managedTypeName, " was not disposed.");
                    System.IntPtr handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(text));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    // Deletes the block from new when filling it failed before constructed was
                    // set, so the exception leaves no allocation behind.
                    Module1.delete(message, 8uL);
                }
            }
            return message;
        }
        private unsafe void AssertNotDisposed() {
            if (m_ppNative == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
    }
}
