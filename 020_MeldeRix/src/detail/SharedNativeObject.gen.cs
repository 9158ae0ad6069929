/*
 * Wraps one heap NativeValueBlock pointer for managed owners, handing it out through Get and
 * releasing it once through Dispose.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;


namespace MeldeRix.detail
{
    public unsafe class NativeBlockHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativeValueBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativeValueBlock* __slot = m_ppNative;
            if (__slot != null)
            {
                // crjz is the same call that NativeValueBlock.Destroy makes, and the 16 passed to
                // delete matches that struct's declared Size.
                global::Module1.crjz(__slot);
                global::Module1.delete(__slot, 16);
            }
            // With the field null, Get throws ObjectDisposedException and a later Dispose skips
            // the native calls.
            m_ppNative = null;
        }

        public unsafe global::NativeLayouts.NativeValueBlock* Get()
        {
            var ret = m_ppNative;
            if (ret == null) {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            // disposing is ignored, so the release runs the same way whichever value is passed.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
