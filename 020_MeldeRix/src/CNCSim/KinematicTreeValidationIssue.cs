/*
 * Owns a NativeOwnerStateful in m_native and releases it only on explicit disposal, since no
 * finalizer is declared here.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
    public class KinematicTreeValidationIssue : IDisposable
    {
        public void Validate()
        {
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When called with false, nothing is released here and m_native is left to its own
            // finalizer.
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
          Dispose(true);
          System.GC.SuppressFinalize(this);
        }

        private protected readonly MeldeRix.detail.NativeOwnerStateful m_native;
    }
}
