/*
 * Holds one heap NativeMeshBlock pointer. Dispose passes it to crly and then to delete with size
 * 16 and clears the field, after which Get throws ObjectDisposedException.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::NativeLayouts;

namespace MeldeRix.detail
{
	public unsafe class NativeMeshHandle : IDisposable
	{
		private NativeMeshBlock* m_ppNative;

		private unsafe void ReleaseNative()
		{
			NativeMeshBlock* __slot = m_ppNative;
			// A null field means release already ran or no block was set, so nothing reaches the
			// native calls.
			if (__slot != null)
			{
				Module1.crly(__slot);
				Module1.delete(__slot, 16);
			}
			m_ppNative = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)]bool disposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public unsafe NativeMeshBlock* Get()
		{
			var ret = m_ppNative;
			if (ret == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}

			return ret;
		}
	}
}
