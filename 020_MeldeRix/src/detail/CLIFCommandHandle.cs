/*
 * Guards the native pointer that CLIFCommand reaches through its m_native handle; a null pointer
 * is treated as disposed, so access then throws ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class CLIFCommandHandle : IDisposable
    {
        private unsafe NativeLayouts.SizedBlock032* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        unsafe public NativeLayouts.SizedBlock032* Get()
        {
            // The field is read once into a local, so the pointer tested for null is the same one
            // returned.
            NativeLayouts.SizedBlock032* ret = m_ppNative;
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
