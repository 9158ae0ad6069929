/*
 * Owns a native geometry-node holder. Reference reads the node pointer stored at the start of the
 * holder, or returns null after release. Dispose destroys the holder, frees its 16 bytes and nulls
 * the field.
 */
using misc;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	public class GeometryNodeHandle : IDisposable
	{
		private unsafe GeometryNodePtr* p;

		[SpecialName]
		public unsafe GeometryNodeHandle op_Assign(GeometryNodePtr* ptr)
		{
			Module1.AssignGeometryNodePtr(p, ptr);
			return this;
		}

		public unsafe cncsim.mwGeometryNode* Reference => p != null ? *(cncsim.mwGeometryNode**)p : null;

		private void Destroy()
		{
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			GeometryNodePtr* intPtr = p;
			if (intPtr != null)
			{
				Module1.DestroyGeometryNodePtr(intPtr);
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
