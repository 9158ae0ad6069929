/*
 * Guards the native pointer behind Polyline2dNativeBase's m_native handle; while it is null, Get
 * and AssertNotDisposed throw ObjectDisposedException rather than return it.
 */
using System;

namespace MeldeRix.detail
{
    public partial class Polyline2dNativeHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock048* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock048* Get()
        {
            // One read of the field means the checked pointer is the one handed back.
            NativeLayouts.NativeBlock048* ret = m_ppNative;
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
