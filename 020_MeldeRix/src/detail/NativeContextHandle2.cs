/*
 * Wraps a NativeBlock25 pointer in a 16-byte native block built by Module1, with an optional
 * record keeping a GCHandle to a "<type> was not disposed." string. Dispose(true) releases the
 * string record and then the block through Module1.ctyb. The finalizer skips the string release,
 * so if a name was given and Dispose never ran, Destroy throws an ApplicationException and leaves
 * the block in place.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeContextHandle2: IDisposable
    {
        unsafe NativeLayouts.NativeBlock25* m_ppNative;
        unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeContextHandle2(NativeLayouts.NativeBlock25* native, string managedTypeName)
        {
            // A null result from the allocator leaves m_ppNative null, so the handle is treated as
            // disposed from the start.
            var block = (NativeLayouts.NativeBlock25*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.ehcq(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// Selected by an explicit in argument; the block is filled with Module1.ctya instead of
        /// ehcq.
        /// </summary>
        public NativeContextHandle2(in NativeLayouts.NativeBlock25* native, string managedTypeName)
        {
            var block = (NativeLayouts.NativeBlock25*)global::Module1.@new(16uL);
            m_ppNative = block == null ? null : global::Module1.ctya(block, native);
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        ~NativeContextHandle2()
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
        /// Which branch runs depends solely on whether the message record still exists; clearing it
        /// first is what turns this into a release.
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
                    global::Module1.ctyb(m_ppNative);
                    global::Module1.delete(m_ppNative, 16uL);
                }
                m_ppNative = null;
            }
        }


        public NativeLayouts.NativeBlock25* Get()
        {
            // Reading the field once into a local means the null check and the returned value see
            // the same pointer.
            var h = m_ppNative;
            if (h == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return h;
        }
        void AssertNotDisposed() { if (m_ppNative == null ) throw new ObjectDisposedException("Cannot access disposed object."); }
        static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null) return null;
            // If this allocation returns null, nothing is stored and null is returned, the same
            // outcome as passing no name.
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
    }
}
