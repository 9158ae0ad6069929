/*
 * Holds a native entry holder as a read-only field that subclasses in this assembly can reach, and
 * releases it through the standard dispose pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class MeshGapSlicerByPlane : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeEntryHolder m_native;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }
        /// <summary>
        /// The holder is released here, so no finalizer needs to run afterward.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
