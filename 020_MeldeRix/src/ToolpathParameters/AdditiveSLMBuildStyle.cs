/*
 * Wraps a native context holder so that a using block or an explicit Dispose frees it.
 * Dispose(true) releases the holder, then finalization is cancelled.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix.ToolpathParameters
{
    public class AdditiveSLMBuildStyle : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeContextHolder m_native;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // An override that passes true, or calls the base, keeps the holder from being left
            // undisposed.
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
