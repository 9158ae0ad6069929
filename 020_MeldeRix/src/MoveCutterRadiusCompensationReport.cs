/*
 * Holds a native context handle and releases it through IDisposable; Dispose() passes true to the
 * overridable Dispose(bool), then suppresses finalization for the object.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class MoveCutterRadiusCompensationReport : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeContextHandle m_native;
        public void NoOpCutterCompensation() { }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Subclasses can override this method to add their own cleanup; the handle is disposed
            // only when the flag is true.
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
