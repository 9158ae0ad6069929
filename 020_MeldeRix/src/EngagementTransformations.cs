/*
 * Disposes the native stream owned by EngagementTransformations using the standard dispose
 * pattern, with a virtual overload that subclasses can override to release more.
 */
using System;
using System.Runtime.InteropServices;
using MeldeRix;
using System.Runtime.ExceptionServices;
using System.Security;

namespace MeldeRix
{
    public class EngagementTransformations : IDisposable
    {
        private protected readonly detail.NativeStream m_native;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            // Release comes before SuppressFinalize, so if disposing the stream throws,
            // finalization is not suppressed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
