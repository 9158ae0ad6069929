/*
 * Adapts a managed System.IO.Stream to pointer-based callbacks. A rewind seeks to an absolute
 * offset read through a pointer, and a length query reports the stream size. It keeps a reusable
 * byte buffer and owns a native stream handle that it releases on dispose.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix
{
    internal class BinStreamAdapter : IDisposable
    {
        private byte[] m_localBuffer = null;

        private readonly NativeStreamHandle3 m_nativeStream;

        private System.IO.Stream m_managedStream = null;

        public System.IO.Stream GetManagedStream()
        {
            return m_managedStream;
        }

        private unsafe void OnRewind(ulong* pos)
        {
            m_managedStream.Seek((long)*pos, SeekOrigin.Begin);
        }

        private ulong OnGetDataLength()
        {
            return (ulong)m_managedStream.Length;
        }

        private void ResizeLocalBufferIfNecessary(int minSize)
        {
            // The buffer only grows and never shrinks: with length 64 and minSize 100 it is
            // replaced by a new 100-byte array, and the old contents are not copied.
            if (m_localBuffer.Length < minSize)
            {
                m_localBuffer = new byte[minSize];
            }
        }

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
			} finally {
				((IDisposable)m_nativeStream).Dispose();
			}
		}
	}

	public void Dispose() {
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
    }
}
