/*
 * Ties the lifetime of a native owner object to the standard dispose pattern: the public Dispose
 * releases that owner through the protected overload, then suppresses finalization.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.CNCSim
{
    public class AxisSynchronization : IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeOwner m_native;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When the argument is false nothing is released.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // Placed in a finally block after an empty try.
                    m_native.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Runs after the native owner is disposed.
            GC.SuppressFinalize(this);
        }
    }
}
