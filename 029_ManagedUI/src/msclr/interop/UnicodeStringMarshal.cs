/*
 * Copies a managed string into unmanaged UTF-16 memory, writes its address to the caller's char
 * pointer, and frees that memory on disposal.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace msclr.interop
{
    internal class UnicodeStringMarshal : context_node_base, IDisposable
    {
        public unsafe UnicodeStringMarshal(char** _to_object, string _from_object)
        {
            // Allocates a null-terminated copy; a null string yields IntPtr.Zero, so the caller
            // then receives a null pointer.
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)((IntPtr)_ip).ToPointer();
        }
        nint _ip;

        void FreeString()
        {
            if (_ip != IntPtr.Zero)
                Marshal.FreeHGlobal(_ip);
            // Zeroed after freeing, so a second Dispose finds IntPtr.Zero and skips FreeHGlobal.
            _ip = IntPtr.Zero;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FreeString();
            }
            else
            {
                FreeString();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
