/*
 * Guards the native pointer behind ReadonlyMeshfBase's m_native handle; a null pointer is treated
 * as disposed, so Get and AssertNotDisposed throw ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class ReadonlyMeshfHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock036* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock036* Get()
        {
            // Reading the field once keeps the checked pointer and the returned pointer the same.
            NativeLayouts.NativeBlock036* ret = m_ppNative;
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
