/*
 * Owns a NativeCriticalSection and releases it through the standard dispose pattern; calling the
 * public Dispose disposes the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
#pragma warning disable 1591 
namespace MeldeRix.WrappingClasses
{
    public class CriticalSection : IDisposable
    {
        readonly NativeCriticalSection m_native;
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // When disposing is false, nothing is released here.
            if (disposing)
            {
                m_native.Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Cleanup is already done, so the runtime skips finalizing this instance.
            GC.SuppressFinalize(this);
        }
    }
    #pragma warning restore 1591
}
