/*
 * Guards the native pointer behind Line3dNativeBase's m_native handle; a null pointer is treated
 * as disposed, so Get and AssertNotDisposed then throw ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class Line3dNativeHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock060* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock060* Get()
        {
            // A single read of the field keeps the checked pointer and the returned pointer the
            // same.
            NativeLayouts.NativeBlock060* ret = m_ppNative;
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
