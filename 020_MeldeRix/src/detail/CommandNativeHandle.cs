/*
 * Guards the native pointer behind CommandNativeBase's m_native handle; a null pointer counts as
 * disposed, and access through Get or AssertNotDisposed then throws ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class CommandNativeHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock059* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        unsafe public NativeLayouts.NativeBlock059* Get()
        {
            // Reading the field once means the checked pointer is exactly the returned one.
            NativeLayouts.NativeBlock059* ret = m_ppNative;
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
