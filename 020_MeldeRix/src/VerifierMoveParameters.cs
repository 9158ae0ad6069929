/*
 * Wraps a native reader for VerifierMoveParameters and releases it when Dispose runs Dispose(true)
 * and then tells the garbage collector to skip finalization.
 */
using System;
using System.Runtime.InteropServices;
using MeldeRix;
using System.Runtime.ExceptionServices;
using System.Security;

namespace MeldeRix
{
    public class VerifierMoveParameters : IDisposable
    {
        /// <summary>
        /// Disposed through an explicit IDisposable cast, which reaches Dispose even if the reader
        /// implements the interface explicitly.
        /// </summary>
        private protected readonly detail.NativeReader m_native;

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
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
