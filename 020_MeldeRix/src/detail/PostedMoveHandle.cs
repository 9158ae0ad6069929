/*
 * Guards the native pointer that PostedMove holds through m_native; a null pointer is treated as
 * disposed, so Get and AssertNotDisposed throw ObjectDisposedException then.
 */
using System;

namespace MeldeRix.detail
{
    public partial class PostedMoveHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock45* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        unsafe public NativeLayouts.NativeBlock45* Get()
        {
            // Copying the field once keeps the pointer checked for null identical to the one
            // returned.
            NativeLayouts.NativeBlock45* ret = m_ppNative;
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
