/*
 * Owns a native exception-handler holder. Reference reads the interface pointer stored at the
 * start of the holder, and returns null once the holder is released. Dispose runs the native
 * destroy routine, frees the 16-byte block and clears the field, so later calls do nothing.
 */
using mwCNCSimUtil;
using System;
using System.CodeDom.Compiler;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using misc;
using mwCNCSimVisualization;

namespace MeldeRix
{
	public class ExceptionHandlerWrapper : IDisposable
	{
		private unsafe ExceptionHandlerPtr* p;

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			ExceptionHandlerPtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyExceptionHandlerPtr(intPtr);
				Module1.@delete(intPtr, 16uL);
			}
			p = null;
		}

		public unsafe mwCNCSimUtil.mwIExceptionHandler* Reference => p != null ? *(mwCNCSimUtil.mwIExceptionHandler**)p : null;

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
