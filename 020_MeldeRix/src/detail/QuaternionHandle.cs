/*
 * Guards the native pointer behind QuaternionBase's m_native handle; a null pointer counts as
 * disposed, and Get or AssertNotDisposed then throws ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class QuaternionHandle : IDisposable
    {
        private unsafe NativeLayouts.StorageBlock27* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.StorageBlock27* Get()
        {
            // The field is read once, so the returned pointer is the one that passed the null
            // check.
            NativeLayouts.StorageBlock27* ret = m_ppNative;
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
