/*
 * Guards the native pointer behind MachSimToolParams' m_native handle; a null pointer counts as
 * disposed, so Get and AssertNotDisposed throw ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class MachSimToolParamsHandle : IDisposable
    {
        private unsafe NativeLayouts.Block031* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        unsafe public NativeLayouts.Block031* Get()
        {
            // The field is read once, so the pointer that passed the null test is the one
            // returned.
            NativeLayouts.Block031* ret = m_ppNative;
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
