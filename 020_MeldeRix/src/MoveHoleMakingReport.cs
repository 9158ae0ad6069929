/*
 * Releases a native session handle through the standard dispose pattern: Dispose() forwards true
 * to the protected virtual overload, which disposes m_native, then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class MoveHoleMakingReport : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeSessionHandle m_native;
        public void NoOpHoleMaking() { }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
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
            // Passing true selects the branch that disposes the handle; if a subclass overrides
            // Dispose(bool), that override is the one called.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
