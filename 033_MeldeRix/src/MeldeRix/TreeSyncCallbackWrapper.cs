/*
 * Owns a native tree synchronization callback holder. op_Assign passes the current holder and a
 * source holder to the native assign routine and returns this. Reference reads the callback
 * pointer stored at the start of the holder, or returns null after release. Dispose destroys the
 * holder, frees its 16 bytes and nulls the field, so repeat calls do nothing.
 */
using misc;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	public class TreeSyncCallbackWrapper : IDisposable
	{
		private unsafe TreeSyncCallbackPtr* p;

		[SpecialName]
		public unsafe TreeSyncCallbackWrapper op_Assign(TreeSyncCallbackPtr* ptr)
		{
			Module1.AssignTreeSyncCallbackPtr(p, ptr);
			return this;
		}

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			TreeSyncCallbackPtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyTreeSyncCallbackPtr(intPtr);
				Module1.@delete(intPtr, 16uL);
			}
			p = null;
		}

		public unsafe mwCNCSimVisualization.mwIMachineTreeSynchronizationCallback* Reference => p != null ? *(mwCNCSimVisualization.mwIMachineTreeSynchronizationCallback**)p : null;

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
