/*
 * Owns one native buffer pointer and frees it through NativeMethods.DeleteBuffer on disposal,
 * whether called directly or on the finalizer path.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace msclr.interop
{
    internal class NativeBuffer : context_node_base, IDisposable
    {
        unsafe sbyte* _ptr;

        unsafe void ReleaseBuffer()
        {
            NativeMethods.DeleteBuffer(_ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in DeleteBuffer; the finalizer path reaches it through
            // ReleaseBuffer.
            if (disposing)
            {
                NativeMethods.DeleteBuffer(_ptr);
            }
            else
            {
                ReleaseBuffer();
            }
            // Cleared after deletion, so the object no longer holds the freed address.
            _ptr = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
