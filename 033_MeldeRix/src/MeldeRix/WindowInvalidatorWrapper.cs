/*
 * Owns a native window invalidator holder. op_Assign passes the current holder and a source holder
 * to the native assign routine and returns this. Reference reads the invalidator pointer stored at
 * the start of the holder, or returns null once released. Dispose destroys the holder, frees its
 * 16 bytes and clears the field.
 */
using misc;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	public class WindowInvalidatorWrapper : IDisposable
	{
		private unsafe WindowInvalidatorPtr* p;

		[SpecialName]
		public unsafe WindowInvalidatorWrapper op_Assign(WindowInvalidatorPtr* ptr)
		{
			Module1.AssignWindowInvalidatorPtr(p, ptr);
			return this;
		}

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			WindowInvalidatorPtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyWindowInvalidatorPtr(intPtr);
				Module1.@delete(intPtr, 16uL);
			}
			p = null;
		}

		public unsafe mwCNCSimVisualization.mwIWindowInvalidator* Reference => p != null ? *(mwCNCSimVisualization.mwIWindowInvalidator**)p : null;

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
