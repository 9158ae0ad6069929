/*
 * Owns a native invoke-handler holder. Reference reads the handler pointer stored at the start of
 * the holder, or returns null once released. Dispose runs the native destroy routine, frees the
 * 16-byte block and clears the field, so repeat calls do nothing.
 */
using misc;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	public class InvokeHandlerWrapper : IDisposable
	{
		private unsafe InvokeHandlerPtr* p;

		[SpecialName]
		public unsafe InvokeHandlerWrapper op_Assign(InvokeHandlerPtr* ptr)
		{
			Module1.AssignInvokeHandlerPtr(p, ptr);
			return this;
		}

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			InvokeHandlerPtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyInvokeHandlerPtr(intPtr);
				Module1.@delete(intPtr, 16uL);
			}
			p = null;
		}

		public unsafe mwCNCSimVisualization.mwIInvokeHandler* Reference => p != null ? *(mwCNCSimVisualization.mwIInvokeHandler**)p : null;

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
