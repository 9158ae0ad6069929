using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

namespace MeldeRix.detail
{
    /// <summary>
    /// Owns one 16-byte NativeBlock033 and an optional 8-byte not-disposed message. A named
    /// instance must be disposed explicitly; if left to the finalizer, it throws instead of
    /// releasing.
    /// </summary>
    public unsafe class SessionHandle : IDisposable
    {
        private NativeBlock033* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// Fills a 16-byte block of its own from native. Only that block is released later, never
        /// the one native points to. If New returns null, m_ppNative stays null and Get always
        /// throws ObjectDisposedException. A non-null managedTypeName arms the finalizer error.
        /// </summary>
        public SessionHandle(NativeBlock033* native, string managedTypeName)
        {
            m_ppNative = (NativeBlock033*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Like the pointer constructor, but fills the new block with MoveConstruct. fixed pins the
        /// caller's struct so the GC cannot move it while the native side reads from it.
        /// </summary>
        public SessionHandle(ref NativeBlock033 native, string managedTypeName)
        {
            m_ppNative = (NativeBlock033*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                fixed (NativeBlock033* source = &native)
                {
                    m_ppNative = NativeRuntime.MoveConstruct(m_ppNative, source);
                }
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Explicit-disposal path. The not-disposed message is freed and cleared first, so the
        /// check in DisposeNativePointer finds null and goes on to release the native block. If the
        /// two steps were swapped, every Dispose() on a named wrapper would throw.
        /// </summary>
        private void NewRelease()
        {
            NativeErrorMessage* notDisposedMessage = m_notDisposedErrorMessage;
            if (notDisposedMessage != null)
            {
                NativeRuntime.DestroyMessage(notDisposedMessage);
                NativeRuntime.Delete(notDisposedMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            DisposeNativePointer();
        }

        /// <summary>
        /// Releases the native block and nulls m_ppNative, which is the state Get treats as
        /// disposed. Once both fields are null, further calls do nothing, so Dispose() may be
        /// called more than once.
        /// </summary>
        private void DisposeNativePointer()
        {
            NativeBlock033* pp;

            // A message still present here means the finalizer reached a named wrapper that was
            // never disposed. The text is read out before the message is deleted. The throw comes
            // before m_ppNative is touched, so on this path the native block is neither destructed
            // nor deleted.
            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException exception = new ApplicationException(NativeRuntime.MessageToString(m_notDisposedErrorMessage));
                NativeErrorMessage* messageToDelete = m_notDisposedErrorMessage;
                if (messageToDelete != null)
                {
                    NativeRuntime.DeleteMessage(messageToDelete, 1u);
                }
                m_notDisposedErrorMessage = null;
                // This runs on the finalizer thread, where nothing catches it. By default an
                // unhandled exception there ends the process.
                throw exception;
            }
            pp = m_ppNative;
            if (pp != null)
            {
                // Destruct runs before Delete. Delete gets 16, the size the constructors pass to
                // New, and the two sizes must stay equal.
                NativeRuntime.Destruct(pp);
                NativeRuntime.Delete(pp, 16ul);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Returns the wrapper's own block, not the pointer given to a constructor. It stays valid
        /// only until Dispose or finalization deletes it, so the wrapper must be kept alive while
        /// the pointer is in use.
        /// </summary>
        public NativeBlock033* Get()
        {
            NativeBlock033* pp = m_ppNative;
            if (pp == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return pp;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        /// <summary>
        /// Builds the text "&lt;name&gt; was not disposed." behind an 8-byte native block. A null
        /// name returns a null message, which turns off the finalizer error for this wrapper. A
        /// failed allocation also returns null and has the same effect.
        /// </summary>
        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)NativeRuntime.New(8ul);
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    // The GCHandle keeps the string alive while only native memory refers to it.
                    // Its IntPtr is written as one pointer-sized value, which fills the 8 bytes in
                    // a 64-bit process.
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(string.Concat(managedTypeName, " was not disposed.")));
                    *(void**)message = handle.ToPointer();
                }
                // If Alloc or Concat throws, constructed stays false and the finally block returns
                // the 8 bytes before the exception leaves the constructor.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeRuntime.Delete(message, 8ul);
                }
            }
            return message;
        }

        /// <summary>
        /// disposing is true only when called from Dispose(). The finalizer passes false, so it
        /// reaches DisposeNativePointer with the message still set.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                NewRelease();
            }
            else
            {
                DisposeNativePointer();
            }
        }

        ~SessionHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// After Dispose(true) both fields are null, so the finalizer being suppressed here would
        /// have done nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Never arms the finalizer error. With no message set, finalization releases the native
        /// block the same way Dispose() does.
        /// </summary>
        public SessionHandle(NativeBlock033* native)
        {
            m_ppNative = (NativeBlock033*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Same ownership and disposal rules as SessionHandle, for a NativeBlock028. A named instance
    /// throws ApplicationException from its finalizer if Dispose() was never called.
    /// </summary>
    public unsafe class StreamHandle : IDisposable
    {
        private NativeBlock028* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public StreamHandle(NativeBlock028* native, string managedTypeName)
        {
            m_ppNative = (NativeBlock028*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public StreamHandle(ref NativeBlock028 native, string managedTypeName)
        {
            m_ppNative = (NativeBlock028*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                fixed (NativeBlock028* source = &native)
                {
                    m_ppNative = NativeRuntime.MoveConstruct(m_ppNative, source);
                }
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The message must be cleared before DisposeNativePointer runs, or explicit disposal would
        /// throw.
        /// </summary>
        private void NewRelease()
        {
            NativeErrorMessage* notDisposedMessage = m_notDisposedErrorMessage;
            if (notDisposedMessage != null)
            {
                NativeRuntime.DestroyMessage(notDisposedMessage);
                NativeRuntime.Delete(notDisposedMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            DisposeNativePointer();
        }

        private void DisposeNativePointer()
        {
            NativeBlock028* pp;

            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException exception = new ApplicationException(NativeRuntime.MessageToString(m_notDisposedErrorMessage));
                NativeErrorMessage* messageToDelete = m_notDisposedErrorMessage;
                if (messageToDelete != null)
                {
                    NativeRuntime.DeleteMessage(messageToDelete, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            pp = m_ppNative;
            if (pp != null)
            {
                NativeRuntime.Destruct(pp);
                NativeRuntime.Delete(pp, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock028* Get()
        {
            NativeBlock028* pp = m_ppNative;
            if (pp == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return pp;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)NativeRuntime.New(8ul);
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(string.Concat(managedTypeName, " was not disposed.")));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeRuntime.Delete(message, 8ul);
                }
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                NewRelease();
            }
            else
            {
                DisposeNativePointer();
            }
        }

        ~StreamHandle()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No type name, so no finalizer error; finalization quietly releases the block.
        /// </summary>
        public StreamHandle(NativeBlock028* native)
        {
            m_ppNative = (NativeBlock028*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Same ownership and disposal rules as SessionHandle, for a NativeBlock031. A named instance
    /// throws ApplicationException from its finalizer if Dispose() was never called.
    /// </summary>
    public unsafe class QueueHandle : IDisposable
    {
        private NativeBlock031* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public QueueHandle(NativeBlock031* native, string managedTypeName)
        {
            m_ppNative = (NativeBlock031*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public QueueHandle(ref NativeBlock031 native, string managedTypeName)
        {
            m_ppNative = (NativeBlock031*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                fixed (NativeBlock031* source = &native)
                {
                    m_ppNative = NativeRuntime.MoveConstruct(m_ppNative, source);
                }
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The message must be cleared before DisposeNativePointer runs, or explicit disposal would
        /// throw.
        /// </summary>
        private void NewRelease()
        {
            NativeErrorMessage* notDisposedMessage = m_notDisposedErrorMessage;
            if (notDisposedMessage != null)
            {
                NativeRuntime.DestroyMessage(notDisposedMessage);
                NativeRuntime.Delete(notDisposedMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            DisposeNativePointer();
        }

        private void DisposeNativePointer()
        {
            NativeBlock031* pp;

            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException exception = new ApplicationException(NativeRuntime.MessageToString(m_notDisposedErrorMessage));
                NativeErrorMessage* messageToDelete = m_notDisposedErrorMessage;
                if (messageToDelete != null)
                {
                    NativeRuntime.DeleteMessage(messageToDelete, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            pp = m_ppNative;
            if (pp != null)
            {
                NativeRuntime.Destruct(pp);
                NativeRuntime.Delete(pp, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock031* Get()
        {
            NativeBlock031* pp = m_ppNative;
            if (pp == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return pp;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)NativeRuntime.New(8ul);
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(string.Concat(managedTypeName, " was not disposed.")));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeRuntime.Delete(message, 8ul);
                }
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                NewRelease();
            }
            else
            {
                DisposeNativePointer();
            }
        }

        ~QueueHandle()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No type name, so no finalizer error; finalization quietly releases the block.
        /// </summary>
        public QueueHandle(NativeBlock031* native)
        {
            m_ppNative = (NativeBlock031*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Same ownership and disposal rules as SessionHandle, for a NativeBlock036. A named instance
    /// throws ApplicationException from its finalizer if Dispose() was never called.
    /// </summary>
    public unsafe class TableHandle : IDisposable
    {
        private NativeBlock036* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public TableHandle(NativeBlock036* native, string managedTypeName)
        {
            m_ppNative = (NativeBlock036*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public TableHandle(ref NativeBlock036 native, string managedTypeName)
        {
            m_ppNative = (NativeBlock036*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                fixed (NativeBlock036* source = &native)
                {
                    m_ppNative = NativeRuntime.MoveConstruct(m_ppNative, source);
                }
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The message must be cleared before DisposeNativePointer runs, or explicit disposal would
        /// throw.
        /// </summary>
        private void NewRelease()
        {
            NativeErrorMessage* notDisposedMessage = m_notDisposedErrorMessage;
            if (notDisposedMessage != null)
            {
                NativeRuntime.DestroyMessage(notDisposedMessage);
                NativeRuntime.Delete(notDisposedMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            DisposeNativePointer();
        }

        private void DisposeNativePointer()
        {
            NativeBlock036* pp;

            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException exception = new ApplicationException(NativeRuntime.MessageToString(m_notDisposedErrorMessage));
                NativeErrorMessage* messageToDelete = m_notDisposedErrorMessage;
                if (messageToDelete != null)
                {
                    NativeRuntime.DeleteMessage(messageToDelete, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            pp = m_ppNative;
            if (pp != null)
            {
                NativeRuntime.Destruct(pp);
                NativeRuntime.Delete(pp, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock036* Get()
        {
            NativeBlock036* pp = m_ppNative;
            if (pp == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return pp;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)NativeRuntime.New(8ul);
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(string.Concat(managedTypeName, " was not disposed.")));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeRuntime.Delete(message, 8ul);
                }
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                NewRelease();
            }
            else
            {
                DisposeNativePointer();
            }
        }

        ~TableHandle()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No type name, so no finalizer error; finalization quietly releases the block.
        /// </summary>
        public TableHandle(NativeBlock036* native)
        {
            m_ppNative = (NativeBlock036*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Same ownership and disposal rules as SessionHandle, for a NativeBlock030. A named instance
    /// throws ApplicationException from its finalizer if Dispose() was never called.
    /// </summary>
    public unsafe class BufferHandle : IDisposable
    {
        private NativeBlock030* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public BufferHandle(NativeBlock030* native, string managedTypeName)
        {
            m_ppNative = (NativeBlock030*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public BufferHandle(ref NativeBlock030 native, string managedTypeName)
        {
            m_ppNative = (NativeBlock030*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                fixed (NativeBlock030* source = &native)
                {
                    m_ppNative = NativeRuntime.MoveConstruct(m_ppNative, source);
                }
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The message must be cleared before DisposeNativePointer runs, or explicit disposal would
        /// throw.
        /// </summary>
        private void NewRelease()
        {
            NativeErrorMessage* notDisposedMessage = m_notDisposedErrorMessage;
            if (notDisposedMessage != null)
            {
                NativeRuntime.DestroyMessage(notDisposedMessage);
                NativeRuntime.Delete(notDisposedMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            DisposeNativePointer();
        }

        private void DisposeNativePointer()
        {
            NativeBlock030* pp;

            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException exception = new ApplicationException(NativeRuntime.MessageToString(m_notDisposedErrorMessage));
                NativeErrorMessage* messageToDelete = m_notDisposedErrorMessage;
                if (messageToDelete != null)
                {
                    NativeRuntime.DeleteMessage(messageToDelete, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            pp = m_ppNative;
            if (pp != null)
            {
                NativeRuntime.Destruct(pp);
                NativeRuntime.Delete(pp, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock030* Get()
        {
            NativeBlock030* pp = m_ppNative;
            if (pp == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return pp;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)NativeRuntime.New(8ul);
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(string.Concat(managedTypeName, " was not disposed.")));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeRuntime.Delete(message, 8ul);
                }
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                NewRelease();
            }
            else
            {
                DisposeNativePointer();
            }
        }

        ~BufferHandle()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No type name, so no finalizer error; finalization quietly releases the block.
        /// </summary>
        public BufferHandle(NativeBlock030* native)
        {
            m_ppNative = (NativeBlock030*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Same ownership and disposal rules as SessionHandle, for a NativeBlock040. A named instance
    /// throws ApplicationException from its finalizer if Dispose() was never called.
    /// </summary>
    public unsafe class SocketHandle : IDisposable
    {
        private NativeBlock040* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public SocketHandle(NativeBlock040* native, string managedTypeName)
        {
            m_ppNative = (NativeBlock040*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public SocketHandle(ref NativeBlock040 native, string managedTypeName)
        {
            m_ppNative = (NativeBlock040*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                fixed (NativeBlock040* source = &native)
                {
                    m_ppNative = NativeRuntime.MoveConstruct(m_ppNative, source);
                }
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The message must be cleared before DisposeNativePointer runs, or explicit disposal would
        /// throw.
        /// </summary>
        private void NewRelease()
        {
            NativeErrorMessage* notDisposedMessage = m_notDisposedErrorMessage;
            if (notDisposedMessage != null)
            {
                NativeRuntime.DestroyMessage(notDisposedMessage);
                NativeRuntime.Delete(notDisposedMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            DisposeNativePointer();
        }

        private void DisposeNativePointer()
        {
            NativeBlock040* pp;

            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException exception = new ApplicationException(NativeRuntime.MessageToString(m_notDisposedErrorMessage));
                NativeErrorMessage* messageToDelete = m_notDisposedErrorMessage;
                if (messageToDelete != null)
                {
                    NativeRuntime.DeleteMessage(messageToDelete, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            pp = m_ppNative;
            if (pp != null)
            {
                NativeRuntime.Destruct(pp);
                NativeRuntime.Delete(pp, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock040* Get()
        {
            NativeBlock040* pp = m_ppNative;
            if (pp == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return pp;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)NativeRuntime.New(8ul);
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(string.Concat(managedTypeName, " was not disposed.")));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeRuntime.Delete(message, 8ul);
                }
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                NewRelease();
            }
            else
            {
                DisposeNativePointer();
            }
        }

        ~SocketHandle()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No type name, so no finalizer error; finalization quietly releases the block.
        /// </summary>
        public SocketHandle(NativeBlock040* native)
        {
            m_ppNative = (NativeBlock040*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Same ownership and disposal rules as SessionHandle, for a NativeBlock032. A named instance
    /// throws ApplicationException from its finalizer if Dispose() was never called.
    /// </summary>
    public unsafe class RecordHandle : IDisposable
    {
        private NativeBlock032* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public RecordHandle(NativeBlock032* native, string managedTypeName)
        {
            m_ppNative = (NativeBlock032*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public RecordHandle(ref NativeBlock032 native, string managedTypeName)
        {
            m_ppNative = (NativeBlock032*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                fixed (NativeBlock032* source = &native)
                {
                    m_ppNative = NativeRuntime.MoveConstruct(m_ppNative, source);
                }
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The message must be cleared before DisposeNativePointer runs, or explicit disposal would
        /// throw.
        /// </summary>
        private void NewRelease()
        {
            NativeErrorMessage* notDisposedMessage = m_notDisposedErrorMessage;
            if (notDisposedMessage != null)
            {
                NativeRuntime.DestroyMessage(notDisposedMessage);
                NativeRuntime.Delete(notDisposedMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            DisposeNativePointer();
        }

        private void DisposeNativePointer()
        {
            NativeBlock032* pp;

            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException exception = new ApplicationException(NativeRuntime.MessageToString(m_notDisposedErrorMessage));
                NativeErrorMessage* messageToDelete = m_notDisposedErrorMessage;
                if (messageToDelete != null)
                {
                    NativeRuntime.DeleteMessage(messageToDelete, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            pp = m_ppNative;
            if (pp != null)
            {
                NativeRuntime.Destruct(pp);
                NativeRuntime.Delete(pp, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock032* Get()
        {
            NativeBlock032* pp = m_ppNative;
            if (pp == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return pp;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)NativeRuntime.New(8ul);
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(string.Concat(managedTypeName, " was not disposed.")));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeRuntime.Delete(message, 8ul);
                }
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                NewRelease();
            }
            else
            {
                DisposeNativePointer();
            }
        }

        ~RecordHandle()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No type name, so no finalizer error; finalization quietly releases the block.
        /// </summary>
        public RecordHandle(NativeBlock032* native)
        {
            m_ppNative = (NativeBlock032*)NativeRuntime.New(16ul);
            if (m_ppNative != null)
            {
                m_ppNative = NativeRuntime.CopyConstruct(m_ppNative, native);
            }
            else
            {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
    }
}
