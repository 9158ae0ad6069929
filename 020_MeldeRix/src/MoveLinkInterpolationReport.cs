/*
 * Owns a native buffer handle and frees it via IDisposable; the public Dispose routes through the
 * virtual Dispose(bool) with true so the handle is disposed, then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class MoveLinkInterpolationReport : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeBufferHandle m_native;
        /// <summary>
        /// Has an empty body and changes no state.
        /// </summary>
        public void NoOpLinkInterpolation() { }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // A false argument skips disposal, leaving m_native as it is.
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
