/*
 * Partial class that owns a NativeOwnerPooled in m_native and disposes it through the standard
 * Dispose(bool) pattern.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
    public partial class NodeFactory : IDisposable
    {
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The cast to IDisposable reaches m_native's Dispose, which frees its native
                // block; running it in finally keeps a thread abort from cutting it short.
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

        public void Clear()
        {
        }

        private protected readonly MeldeRix.detail.NativeOwnerPooled m_native;
    }
}
