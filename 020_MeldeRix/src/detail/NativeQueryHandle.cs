/*
 * Manages a NativeBlock002 pointer copied into a 16-byte block from Module1.@new, plus an optional
 * record with a GCHandle to "<type> was not disposed.". Explicit Dispose removes the record before
 * Destroy, so the block is released through Module1.cnwd. The finalizer calls Destroy with the
 * record intact, so a named handle that was never disposed throws an ApplicationException. The two
 * constructors without a name create no record, so finalizing them releases the block quietly.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeQueryHandle: IDisposable
    {
        unsafe NativeLayouts.NativeBlock002* m_ppNative;
        unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeQueryHandle(NativeLayouts.NativeBlock002* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeBlock002*)global::Module1.@new(16uL);
            // Module1.egtf fills the block for both by-value overloads, Module1.bqfs for both in
            // overloads.
            m_ppNative = block == null ? null : global::Module1.egtf(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public NativeQueryHandle(in NativeLayouts.NativeBlock002* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeBlock002*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.bqfs(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ~NativeQueryHandle()
        {
            Dispose(false);
        }

        void Cleanup()
        {
            FreeNotDisposedErrorMessage();
            Destroy();
        }

        /// <summary>
        /// Passes the record to Module1.bjju and then deletes its 8 bytes; with no record it only
        /// makes sure the field is null.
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
                // The exception is built before the record is released, because its text is read
                // from that record through bjjw.
                var exception = new ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (m_notDisposedErrorMessage != null) global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            else
            {
                if (m_ppNative != null)
                {
                    global::Module1.cnwd(m_ppNative);
                    global::Module1.delete(m_ppNative, 16uL);
                }
                m_ppNative = null;
            }
        }


        public NativeLayouts.NativeBlock002* Get()
        {
            var h = m_ppNative;
            if (h == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return h;
        }
        void AssertNotDisposed() { if (m_ppNative == null ) throw new ObjectDisposedException("Cannot access disposed object."); }
        /// <summary>
        /// A GCHandle.Alloc failure leaves constructed false, and the finally block deletes the
        /// record before the exception propagates.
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

        public unsafe NativeQueryHandle(NativeLayouts.NativeBlock002* native)
        {
            var block = (NativeLayouts.NativeBlock002*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.egtf(block, native);
            m_notDisposedErrorMessage = null;
        }

        /// <summary>
        /// Takes the pointer by in and uses bqfs, like the named in overload, but leaves no message
        /// record.
        /// </summary>
        public unsafe NativeQueryHandle(in NativeLayouts.NativeBlock002* native)
        {
            var block = (NativeLayouts.NativeBlock002*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.bqfs(block, native);
            m_notDisposedErrorMessage = null;
        }
    }
}
