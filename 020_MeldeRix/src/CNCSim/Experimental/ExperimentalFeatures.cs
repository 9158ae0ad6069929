/*
 * Owns a NativeOwnerLinked in m_native and frees it when Dispose() is called; as a partial class,
 * other declarations of the same class may add members.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSim.Experimental
{
    public partial class ExperimentalFeatures : IDisposable
    {
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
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
          // Dispose(true) releases m_native, and SuppressFinalize then takes this object off the
          // finalization queue.
          Dispose(true);
          System.GC.SuppressFinalize(this);
        }

        public void Close()
        {
        }

        private protected readonly MeldeRix.detail.NativeOwnerLinked m_native;
    }
}
