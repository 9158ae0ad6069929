/*
 * Guards the native pointer behind TransformationMatrixBase's m_native handle; a null pointer
 * counts as disposed, so Get and AssertNotDisposed throw ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class TransformationMatrixHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock128* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock128* Get()
        {
            // One read of the field means the pointer checked for null is the pointer returned.
            NativeLayouts.NativeBlock128* ret = m_ppNative;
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
