/*
 * Frees the native handle of SerializationSettings when Dispose is called; the readonly field
 * means one handle is held for the object's whole lifetime.
 */
using System;
using System.Runtime.InteropServices;
using MeldeRix;
using System.Runtime.ExceptionServices;
using System.Security;

namespace MeldeRix
{
    public class SerializationSettings : IDisposable
    {
        private protected readonly detail.NativeHandle3 m_native;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // A second Dispose call disposes m_native again, so whether a repeat is harmless
            // depends on the handle's own Dispose.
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
