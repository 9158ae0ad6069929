/*
 * Wraps a native resource handle behind IDisposable: the public Dispose calls the protected
 * virtual Dispose(bool) with true, and that overload disposes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class MoveAdditiveFdmReport : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeResourceHandle m_native;
        /// <summary>
        /// Has an empty body and leaves the handle untouched.
        /// </summary>
        public void NoOpAdditiveFdm() { }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only the true path releases m_native; a call with false disposes nothing.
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
