/*
 * Holds a native handle and releases it through the dispose pattern: the public Dispose passes
 * true to the protected overload, which disposes the handle.
 */
using System;

namespace MeldeRix.CNCSim
{
    public class StockExportOptions : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeHandle4 m_native;
        public void Flush()
        {

        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // When A_0 is false, nothing is released.
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    ((global::System.IDisposable)this.m_native).Dispose();
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is skipped because the handle has already been disposed.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
