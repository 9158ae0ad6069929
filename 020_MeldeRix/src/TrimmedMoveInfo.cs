/*
 * Forwards disposal to a NativeBlockHolder. Dispose() runs Dispose(true), which disposes that
 * holder and so frees its native record, then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix
{
    public class TrimmedMoveInfo : IDisposable
    {
    
        public void ReleaseHook()
        {
        }
        
        private protected readonly global::MeldeRix.detail.NativeBlockHolder m_native;
        
        #region Dispose
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit path touches m_native. Dispose(false) leaves the holder alone, so
            // the record is released only through Dispose().
            if (disposing)
            {
                ((global::MeldeRix.detail.NativeBlockHolder)m_native).Dispose();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
