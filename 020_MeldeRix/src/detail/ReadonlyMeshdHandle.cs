/*
 * Guards the native pointer behind ReadonlyMeshdBase's m_native handle; while it is null, Get and
 * AssertNotDisposed throw ObjectDisposedException instead of exposing it.
 */
using System;

namespace MeldeRix.detail
{
    public partial class ReadonlyMeshdHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock034* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock034* Get()
        {
            // A single read of the field ties the null test and the return to one value.
            NativeLayouts.NativeBlock034* ret = m_ppNative;
            if (ret == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }

        unsafe private void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
    }
}
