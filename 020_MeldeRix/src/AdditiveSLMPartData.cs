/*
 * Owns a native buffer holder and frees it when disposed, through the usual pattern of a public
 * Dispose calling a virtual overload.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class AdditiveSLMPartData : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeBufferHolder m_native;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Derived classes that override this should call the base so the holder still gets
            // released.
            if (disposing)
            {
                m_native.Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
