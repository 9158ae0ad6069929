/*
 * Guards the native pointer behind TransformationMatrixdBase's m_native handle; while it is null,
 * Get and AssertNotDisposed throw ObjectDisposedException rather than return it.
 */
using System;

namespace MeldeRix.detail
{
    public partial class TransformationMatrixdHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock127* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock127* Get()
        {
            // The field is read into a local once, so the tested and returned pointers are
            // identical.
            NativeLayouts.NativeBlock127* ret = m_ppNative;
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
