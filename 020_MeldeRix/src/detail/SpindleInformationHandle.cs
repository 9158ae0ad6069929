/*
 * Guards the native pointer that MachSimOperation.SpindleInformation holds through m_native; a
 * null pointer counts as disposed, and access then throws ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class SpindleInformationHandle : IDisposable
    {
        private unsafe NativeLayouts.Block013* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        unsafe public NativeLayouts.Block013* Get()
        {
            // The field is copied to a local once, so the null test and the return use the same
            // pointer.
            NativeLayouts.Block013* ret = m_ppNative;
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
