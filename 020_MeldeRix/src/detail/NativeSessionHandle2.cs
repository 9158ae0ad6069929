/*
 * Holds a 16-byte Module1 block initialised from a NativeBlock003 pointer. For constructors given
 * a managed type name, it also keeps a native record with a GCHandle to "<type> was not
 * disposed.". Dispose(true) runs Cleanup, freeing that record and then the block via Module1.cnyj
 * and delete. The finalizer runs Destroy alone, so a named handle that reaches finalization throws
 * an ApplicationException and does not free the block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeSessionHandle2: IDisposable
    {
        unsafe NativeLayouts.NativeBlock003* m_ppNative;
        unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeSessionHandle2(NativeLayouts.NativeBlock003* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeBlock003*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.egth(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Reached with an in argument; fills the block through Module1.bqgx, whereas the by-value
        /// overloads use egth.
        /// </summary>
        public NativeSessionHandle2(in NativeLayouts.NativeBlock003* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeBlock003*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.bqgx(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ~NativeSessionHandle2()
        {
            Dispose(false);
        }

        void Cleanup()
        {
            FreeNotDisposedErrorMessage();
            Destroy();
        }

        /// <summary>
        /// Leaves the field null in every case, so Destroy takes its release branch afterwards.
        /// </summary>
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
            if (m_notDisposedErrorMessage != null)
            {
                var exception = new ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (m_notDisposedErrorMessage != null) global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            else
            {
                // Both the native cleanup call and the 16-byte delete are skipped when the block
                // was never allocated.
                if (m_ppNative != null)
                {
                    global::Module1.cnyj(m_ppNative);
                    global::Module1.delete(m_ppNative, 16uL);
                }
                m_ppNative = null;
            }
        }


        public NativeLayouts.NativeBlock003* Get()
        {
            var h = m_ppNative;
            // A null pointer here means Dispose ran or the 16-byte allocation failed.
            if (h == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return h;
        }
        void AssertNotDisposed() { if (m_ppNative == null ) throw new ObjectDisposedException("Cannot access disposed object."); }
        static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null) return null;
            // The record is 8 bytes, enough for the single IntPtr written below.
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
        /// Repeated calls do nothing further, since Cleanup finds both fields already null.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        /// <summary>
        /// With no type name there is no message record, so neither Dispose nor the finalizer
        /// throws from Destroy.
        /// </summary>
        public unsafe NativeSessionHandle2(NativeLayouts.NativeBlock003* native)
        {
            var block = (NativeLayouts.NativeBlock003*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.egth(block, native);
            m_notDisposedErrorMessage = null;
        }
    }
}
