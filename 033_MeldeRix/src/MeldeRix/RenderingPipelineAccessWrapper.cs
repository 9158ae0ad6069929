/*
 * Owns a native rendering pipeline access holder. Assign passes the current holder and a source
 * holder to the native assign routine. Reference reads the pipeline pointer stored at the start of
 * the holder, or returns null after release. Dispose destroys the holder, frees its 16 bytes and
 * nulls the field.
 */
using misc;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	public class RenderingPipelineAccessWrapper : IDisposable
	{
		private unsafe RenderingPipelineAccessPtr* p;

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			RenderingPipelineAccessPtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyRenderingPipelineAccessPtr(intPtr);
				Module1.@delete(intPtr, 16uL);
			}
			p = null;
		}

		public unsafe void Assign(RenderingPipelineAccessPtr* ptr)
		{
			Module1.AssignRenderingPipelineAccessPtr(p, ptr);
		}

		public unsafe mwCNCSimVisualization.mwOpenGLRenderingPipelineAccess* Reference => p != null ? *(mwCNCSimVisualization.mwOpenGLRenderingPipelineAccess**)p : null;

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
