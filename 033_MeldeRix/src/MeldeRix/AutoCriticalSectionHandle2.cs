/*
 * Owns a pointer to a native holder and frees it on Dispose. ReleaseNative runs the native destroy
 * routine, frees the 16-byte block and nulls the field, so a second Dispose does nothing.
 */
using misc;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	public class AutoCriticalSectionHandle2 : IDisposable
	{
		private unsafe AutoCriticalSectionTryPtr* p;

		/// <summary>
		/// Unlike the other wrappers, this does not read through the holder; it returns the holder
		/// pointer itself cast to the native type, which is null after release.
		/// </summary>
		public unsafe mwAutoCriticalSectionTry* Reference => (mwAutoCriticalSectionTry*)p;

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			AutoCriticalSectionTryPtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyCriticalSectionTryPtr(intPtr);
				Module1.@delete(intPtr, 16uL);
			}
			p = null;
		}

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
