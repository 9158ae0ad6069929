/*
 * Wraps a native graph holder behind IDisposable: disposing this object disposes the holder, and
 * no finalization follows.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class CalculatedToolpathHostInfo : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeGraphHolder m_native;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A false argument disposes nothing, because no finalizer is shown that would release
            // the holder.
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
