/*
 * Guards the native allocator pointer that PostedMoveList holds through this handle; a null
 * pointer counts as disposed, and Get or AssertNotDisposed then throws ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class MemoryMultiAllocatorHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeRecord054* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeRecord054* Get()
        {
            // Reading the field once keeps the tested pointer identical to the returned one.
            NativeLayouts.NativeRecord054* ret = m_ppNative;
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
