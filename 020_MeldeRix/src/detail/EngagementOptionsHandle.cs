/*
 * Guards the native pointer behind EngagementOptions' m_native handle; while the pointer is null,
 * Get and AssertNotDisposed throw ObjectDisposedException instead of handing it out.
 */
using System;

namespace MeldeRix.detail
{
    public partial class EngagementOptionsHandle : IDisposable
    {
        private unsafe NativeLayouts.StorageBlock95* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        unsafe public NativeLayouts.StorageBlock95* Get()
        {
            // The field is copied to a local first, so the null test and the return use one value.
            NativeLayouts.StorageBlock95* ret = m_ppNative;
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
