/*
 * Owns a NativeOwnerOptional in m_native and releases it through the disposing path of the dispose
 * pattern; this class declares no finalizer of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
    public class ChannelOptions : IDisposable
    {
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Running the release inside finally keeps it from being interrupted by a thread
                // abort.
                try
                { }
                finally
                {
                  ((IDisposable)m_native).Dispose();
                }
            }
        }
        public void Dispose() 
        {
          Dispose(true);
          System.GC.SuppressFinalize(this);
        }

        public void Reset()
        {
        }

        private protected readonly MeldeRix.detail.NativeOwnerOptional m_native;
    }
}
