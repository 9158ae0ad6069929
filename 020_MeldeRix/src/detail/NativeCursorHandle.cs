/*
 * Keeps a NativeBlock17 pointer inside a 16-byte block from Module1.@new and, when a type name is
 * supplied, an 8-byte record holding a GCHandle to a "not disposed" message. Explicit disposal
 * clears that record and then frees the block through Module1.cqkt and delete. Finalization goes
 * straight to Destroy, which throws an ApplicationException if the record was never cleared. Get
 * and AssertNotDisposed both treat a null block as disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeCursorHandle: IDisposable
    {
        unsafe NativeLayouts.NativeBlock17* m_ppNative;
        unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeCursorHandle(NativeLayouts.NativeBlock17* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeBlock17*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.cqkw(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// The in overload fills the block with Module1.egzg while the by-value one uses cqkw; both
        /// allocate the same 16 bytes.
        /// </summary>
        public NativeCursorHandle(in NativeLayouts.NativeBlock17* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeBlock17*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.egzg(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ~NativeCursorHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// Order matters: with the record gone, Destroy falls through to releasing the block.
        /// </summary>
        void Cleanup()
        {
            FreeNotDisposedErrorMessage();
            Destroy();
        }

        void FreeNotDisposedErrorMessage()
        {
            if (m_notDisposedErrorMessage != null)
            {
                global::Module1.bjju(m_notDisposedErrorMessage);
                global::Module1.delete(m_notDisposedErrorMessage, 8uL);
            }
            m_notDisposedErrorMessage = null;
        }

        void Destroy()
        {
            // On this path m_ppNative is not released; only the message record is passed to
            // Module1.bjjv and cleared.
            if (m_notDisposedErrorMessage != null)
            {
                var exception = new ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (m_notDisposedErrorMessage != null) global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            else
            {
                if (m_ppNative != null)
                {
                    global::Module1.cqkt(m_ppNative);
                    global::Module1.delete(m_ppNative, 16uL);
                }
                // Nulling the field lets Get report ObjectDisposedException and makes a second
                // Destroy skip the release.
                m_ppNative = null;
            }
        }


        public NativeLayouts.NativeBlock17* Get()
        {
            var h = m_ppNative;
            if (h == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return h;
        }
        void AssertNotDisposed() { if (m_ppNative == null ) throw new ObjectDisposedException("Cannot access disposed object."); }
        static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null) return null;
            var errorMessage = (global::NativeErrorMessage*)global::Module1.@new(8uL);
            bool constructed = false;
            try
            {
                // The GCHandle is stored as an IntPtr in the first pointer-sized slot of the
                // 8-byte record.
                if (errorMessage != null)
                    *(IntPtr*)errorMessage = (IntPtr)GCHandle.Alloc(managedTypeName + " was not disposed.");
                constructed = true;
            }
            finally
            {
                if (!constructed) global::Module1.delete(errorMessage, 8uL);
            }
            return errorMessage;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool explicitDisposing)
        {
            if (explicitDisposing) Cleanup();
            else Destroy();
        }

        /// <summary>
        /// SuppressFinalize keeps the finalizer from running Destroy again after the explicit path
        /// has cleared both fields.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
