/*
 * Ties this object's lifetime to a native session holder: public Dispose calls the virtual
 * overload with true, which disposes the holder, then cancels finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class AdditiveFDMLayerData : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeHandleHolder m_native;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
