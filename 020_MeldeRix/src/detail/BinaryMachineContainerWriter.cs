/*
 * Owns a native stream handle and releases it through the dispose pattern; subclasses can override
 * the virtual Dispose(bool) to add their own cleanup.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using md = MeldeRix.detail;
namespace MeldeRix.detail
{
	public class BinaryMachineContainerWriter : IDisposable
	{
		private protected readonly NativeStreamHandle4 m_native;

		public void Flush()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
				}
				finally
				{
					((IDisposable)m_native).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			// Cleanup has already run, so finalization is skipped.
			GC.SuppressFinalize(this);
		}
	}
}
