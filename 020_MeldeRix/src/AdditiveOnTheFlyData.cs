using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class AdditiveOnTheFlyData : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeSessionHolder m_native;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit path disposes the holder; a false argument does nothing.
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
