/*
 * Guards the native pointer behind PolylineNativeBase's m_native handle; a null pointer counts as
 * disposed, so Get and AssertNotDisposed throw ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class PolylineNativeHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock047* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock047* Get()
        {
            // The field is read into a local once, so the tested and returned pointers match.
            NativeLayouts.NativeBlock047* ret = m_ppNative;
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
