/*
 * Owns a NativeHandleOwnerThree in m_native and hands it to that owner's Dispose only on the
 * explicit path. A second Dispose reaches the owner again, and the owner's null checks make that
 * repeat do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace MeldeRix
{
	public class CachedOperationInfo : IDisposable
	{
		private protected readonly MeldeRix.detail.NativeHandleOwnerThree m_native;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Non-virtual dtor is intentionally invisible to managed code.")]
		public void ReservedHookE()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual
		void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false, as from a finalizer, nothing here runs.
			if (disposing)
			{
				try
				{
				}
				finally
				{
					// Runs inside finally, where .NET Framework defers thread aborts, so the
					// release can't be cut off partway.
					m_native.Dispose();
				}
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
