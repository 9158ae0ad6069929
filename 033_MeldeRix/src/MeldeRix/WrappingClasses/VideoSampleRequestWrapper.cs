/*
 * Wraps a native video sample request handle and releases it through the standard dispose pattern.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.WrappingClasses
{
    public class VideoSampleRequestWrapper : IDisposable
    {
        private readonly VideoSampleRequestHandle m_native;

        public void ResetState()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The handle is released only on an explicit Dispose call, never when disposing is
            // false.
            if (disposing)
            {
                ((IDisposable)this.m_native).Dispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
