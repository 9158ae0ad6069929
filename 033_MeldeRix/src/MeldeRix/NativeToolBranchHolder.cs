/*
 * Owns a native object pointer and frees it on disposal. ReleaseNative sets the field to null
 * after freeing, so a repeated Dispose call finds null and frees nothing.
 */
using global::System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix {
	public class NativeToolBranchHolder :IDisposable{

		private unsafe misc.amt* m_native;

		private unsafe void ReleaseNative()
		{
			misc.amt* native = m_native;
			// Both native calls are skipped when no object is held.
			if (native != null)
			{
				global::Module1.xqg(native);
				global::Module1.delete((void*)native, 16ul);
			}
			m_native = null;
		}

		public unsafe MyToolBranchVisitor* Reference { get; }

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
