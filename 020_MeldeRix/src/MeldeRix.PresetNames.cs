/*
 * Owns a readonly native handle and releases it through the usual Dispose(true) path, followed by
 * finalizer suppression; it exposes no data members.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
namespace MeldeRix
{
    public class PresetNames : IDisposable
    {
        private protected readonly NativeBllHandle m_native;
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // Sits in finally so the release runs even if the try block throws; with
                    // disposing false it is skipped.
                    m_native.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public void Initialize()
        {
        }
    }
}
