/*
 * Owns a 16-byte block that Module1 fills from a NativeRecord134 pointer. It can also own an
 * 8-byte record holding a GCHandle to a "not disposed" message. Explicit Dispose frees the message
 * first and then lets Destroy release the block. The finalizer calls Destroy directly, so a handle
 * built with a type name and never disposed throws an ApplicationException instead of releasing
 * the block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeBatchHandle: IDisposable
    {
        unsafe NativeLayouts.NativeRecord134* m_ppNative;
        unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeBatchHandle(NativeLayouts.NativeRecord134* native, string managedTypeName)
        {
            // If the allocation returns null, m_ppNative stays null and the object acts as already
            // disposed: Get throws at once.
            var block = (NativeLayouts.NativeRecord134*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.ehcl(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Callers reach this overload by writing in at the call site; it fills the block with
        /// Module1.buus rather than ehcl.
        /// </summary>
        public NativeBatchHandle(in NativeLayouts.NativeRecord134* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeRecord134*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.buus(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ~NativeBatchHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// The message must be freed before Destroy runs; otherwise Destroy would see it and throw
        /// rather than release the block.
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

        /// <summary>
        /// Once both fields are null a further call does nothing, which is what makes repeated
        /// Dispose calls harmless.
        /// </summary>
        void Destroy()
        {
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
                    global::Module1.ctlb(m_ppNative);
                    global::Module1.delete(m_ppNative, 16uL);
                }
                m_ppNative = null;
            }
        }


        public NativeLayouts.NativeRecord134* Get()
        {
            var h = m_ppNative;
            if (h == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return h;
        }
        void AssertNotDisposed() { if (m_ppNative == null ) throw new ObjectDisposedException("Cannot access disposed object."); }
        /// <summary>
        /// For a name such as Foo the record holds a GCHandle to "Foo was not disposed."; a null
        /// name yields no record, so finalizing that handle frees the block silently.
        /// </summary>
        static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null) return null;
            var errorMessage = (global::NativeErrorMessage*)global::Module1.@new(8uL);
            bool constructed = false;
            try
            {
                if (errorMessage != null)
                    *(IntPtr*)errorMessage = (IntPtr)GCHandle.Alloc(managedTypeName + " was not disposed.");
                constructed = true;
            }
            finally
            {
                // Runs only when GCHandle.Alloc or the concatenation throws, so the 8-byte record
                // does not outlive a failed build.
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

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        /// <summary>
        /// Builds the block like the first constructor but with no message, so finalization
        /// releases it without throwing.
        /// </summary>
        public unsafe NativeBatchHandle(NativeLayouts.NativeRecord134* native)
        {
            var block = (NativeLayouts.NativeRecord134*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.ehcl(block, native);
            m_notDisposedErrorMessage = null;
        }
    }
}
