/*
 * Releases the native array held by EngagementOptions through the standard dispose pattern, where
 * public Dispose passes true to the virtual overload that derived classes can extend.
 */
using System;
using System.Runtime.InteropServices;
using MeldeRix;
using System.Runtime.ExceptionServices;
using System.Security;

namespace MeldeRix
{
    public partial class EngagementOptions : IDisposable
    {
        private protected readonly detail.NativeArray m_native;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only the true path disposes m_native; a call with false releases nothing here.
            if (A_0)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
