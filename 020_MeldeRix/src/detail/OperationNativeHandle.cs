/*
 * Guards the native pointer shared in form by CADCAMInputOperation and MachSimOperation through
 * m_native; a null pointer is treated as disposed and access throws ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{
    public partial class OperationNativeHandle : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock133* m_ppNative = null;

        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        unsafe public NativeLayouts.NativeBlock133* Get()
        {
            // The field is copied once, so the null test and the return see the same pointer.
            NativeLayouts.NativeBlock133* ret = m_ppNative;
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
