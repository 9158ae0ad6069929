/*
 * Wraps one heap NativeFrameBlock pointer. Get hands the pointer out until it is released. Dispose
 * releases it by passing the block to crll and then to delete with size 16. Clearing the field
 * afterwards makes Get throw ObjectDisposedException and makes later Dispose calls do nothing.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading.Tasks;
using global::NativeLayouts;
using global::System.Runtime.ExceptionServices;


namespace MeldeRix.detail
{
    public unsafe class NativeFrameHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativeFrameBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativeFrameBlock* __slot = m_ppNative;
            if (__slot != null)
            {
                global::Module1.crll(__slot);
                global::Module1.delete(__slot, 16);
            }
            // The field is cleared outside the null check, so a second Dispose skips the native
            // calls.
            m_ppNative = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The returned pointer stays valid only until Dispose frees the block.
        /// </summary>
        public unsafe global::NativeLayouts.NativeFrameBlock* Get()
        {
            var ret = m_ppNative;
            if (ret == null) {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }
    }
}
