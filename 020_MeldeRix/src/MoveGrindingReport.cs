/*
 * Disposes a native stream handle on request: Dispose() calls Dispose(true), which casts m_native
 * to IDisposable and disposes it, and then tells the garbage collector to skip finalizing the
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class MoveGrindingReport : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeStreamHandle m_native;
        public void NoOpGrinding() { }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // With false, the method returns without touching the handle.
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    ((IDisposable)m_native).Dispose();
                }
            }
        }

        // Releases all unmanaged resources.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
