/*
 * Ties a NativeRecord004 pointer to a 16-byte native block allocated by Module1.@new and filled by
 * egte or bqem. It can also hold an 8-byte record with a GCHandle to a "not disposed" message.
 * Disposing explicitly frees the record first and then releases the block through Module1.cnvw and
 * delete. The finalizer calls Destroy without freeing the record, so a named handle left
 * undisposed throws an ApplicationException there instead of releasing the block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeStreamHandle2: IDisposable
    {
        unsafe NativeLayouts.NativeRecord004* m_ppNative;
        unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeStreamHandle2(NativeLayouts.NativeRecord004* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeRecord004*)global::Module1.@new(16uL);
            // If @new returns null the fill call is skipped and m_ppNative is null, which Get
            // reports as disposed.
            m_ppNative = block == null ? null : global::Module1.egte(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public NativeStreamHandle2(in NativeLayouts.NativeRecord004* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeRecord004*)global::Module1.@new(16uL);
            // The in overload, chosen by an in argument at the call site, fills the block with
            // bqem.
            m_ppNative = block == null ? null : global::Module1.bqem(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ~NativeStreamHandle2()
        {
            Dispose(false);
        }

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
        /// Throws only while the message record exists; after Cleanup, or for an unnamed handle, it
        /// releases the block instead.
        /// </summary>
        void Destroy()
        {
            if (m_notDisposedErrorMessage != null)
            {
                var exception = new ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
                if (m_notDisposedErrorMessage != null) global::Module1.bjjv(m_notDisposedErrorMessage, 1u);
                // Cleared before throwing, so a later call finds no record and moves on to
                // releasing the block.
                m_notDisposedErrorMessage = null;
                throw exception;
            }
            else
            {
                if (m_ppNative != null)
                {
                    global::Module1.cnvw(m_ppNative);
                    global::Module1.delete(m_ppNative, 16uL);
                }
                m_ppNative = null;
            }
        }


        public NativeLayouts.NativeRecord004* Get()
        {
            var h = m_ppNative;
            if (h == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return h;
        }
        void AssertNotDisposed() { if (m_ppNative == null ) throw new ObjectDisposedException("Cannot access disposed object."); }
        static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            // A null name means no record, which makes finalization release the block without
            // throwing.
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
                // Runs only when GCHandle.Alloc or the string concatenation threw, so no
                // half-built record is returned.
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
        /// Same allocation and egte fill as the named by-value overload, without a message record.
        /// </summary>
        public unsafe NativeStreamHandle2(NativeLayouts.NativeRecord004* native)
        {
            var block = (NativeLayouts.NativeRecord004*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.egte(block, native);
            m_notDisposedErrorMessage = null;
        }
    }
}
