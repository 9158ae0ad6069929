/*
 * Owns a native OpenGL context state holder. Reference reads the state pointer stored at the start
 * of the holder, or returns null after release. Dispose destroys the holder, frees its 16 bytes
 * and nulls the field, so later calls do nothing.
 */
using mwCNCSimVisualization;
using misc;
using System;
using System.CodeDom.Compiler;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	public class OpenGLContextStateWrapper : IDisposable
	{
		private unsafe OpenGLContextStatePtr* p;

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			OpenGLContextStatePtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyOpenGLContextStatePtr(intPtr);
				Module1.@delete(intPtr, 16uL);
			}
			p = null;
		}

		public unsafe OpenGLContextState* Reference => p != null ? *(OpenGLContextState**)p : null;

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
