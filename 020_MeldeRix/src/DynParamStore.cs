/*
 * Wraps a native parameter store and frees it through the dispose pattern: the public Dispose
 * calls the protected overload with true, which releases the native object.
 */
using System;

namespace MeldeRix
{
    /// <summary>
    /// Stores dynamic parameters.
    /// </summary>
    public class DynParamStore : IDisposable
    {
        private protected readonly detail.DynParamStoreNative m_native;

        /// <summary>
        /// Disposes native resources.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit dispose path releases m_native; a call with false does nothing.
            if (disposing)
            {
                // The empty try puts the release inside a finally block, so a thread abort cannot
                // cut it off partway.
                try
                {
                }
                finally
                {
                    m_native.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes native resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is skipped because the native object was already released above.
            GC.SuppressFinalize(this);
        }
    }
}
