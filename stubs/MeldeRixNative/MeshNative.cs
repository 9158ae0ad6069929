// Stand-in for the native kernel's mesh storage: the shared mesh pointers that NativeMeshHandle
// (bmgc, egmt, ckey) and NativeFrameHandle (brfb, egwh, corr) copy and release, and the mesh functions
// (Mesh*) that ReadonlyMeshfBase/ReadonlyMeshdBase and MutableMeshf/MutableMeshd call. It keeps the
// real triangles and vertices, so a mesh read from a file is what is drawn and compared.
// A mesh slot is a 16-byte block (like a native shared pointer) whose first 8 bytes hold the
// GCHandle of the mesh data; copying a slot shares the mesh, releasing the last slot frees it.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	sealed class NativeMesh
	{
		public double[] Vertices;
		public int[] Indices;
		public int Unit;
		public int References;
	}

	static unsafe NativeMesh MeshOf(void* slot)
	{
		return (NativeMesh)GCHandle.FromIntPtr(*(IntPtr*)slot).Target;
	}

	static unsafe void* MeshCopySlot(void* destination, void* source)
	{
		IntPtr handle = *(IntPtr*)source;
		lock (typeof(NativeMesh))
			((NativeMesh)GCHandle.FromIntPtr(handle).Target).References++;
		*(IntPtr*)destination = handle;
		return destination;
	}

	static unsafe void MeshReleaseSlot(void* slot)
	{
		IntPtr handle = *(IntPtr*)slot;
		if (handle == IntPtr.Zero)
			return;
		*(IntPtr*)slot = IntPtr.Zero;
		var gcHandle = GCHandle.FromIntPtr(handle);
		lock (typeof(NativeMesh))
		{
			if (--((NativeMesh)gcHandle.Target).References == 0)
				gcHandle.Free();
		}
	}

	internal static unsafe global::NativeBlock91* bmgc(global::NativeBlock91* destination, global::NativeBlock91* source)
	{
		return (global::NativeBlock91*)MeshCopySlot(destination, source);
	}

	internal static unsafe global::NativeBlock91* egmt(global::NativeBlock91* destination, global::NativeBlock91* source)
	{
		return (global::NativeBlock91*)MeshCopySlot(destination, source);
	}

	internal static unsafe void ckey(global::NativeBlock91* slot)
	{
		MeshReleaseSlot(slot);
	}

	internal static unsafe global::NativeBlock070* brfb(global::NativeBlock070* destination, global::NativeBlock070* source)
	{
		return (global::NativeBlock070*)MeshCopySlot(destination, source);
	}

	internal static unsafe global::NativeBlock070* egwh(global::NativeBlock070* destination, global::NativeBlock070* source)
	{
		return (global::NativeBlock070*)MeshCopySlot(destination, source);
	}

	internal static unsafe void corr(global::NativeBlock070* slot)
	{
		MeshReleaseSlot(slot);
	}

	/// <summary>
	/// A new mesh in a new slot that the caller releases with MeshRelease; xyz holds three values a
	/// vertex, indices three vertex indices a triangle.
	/// </summary>
	internal static unsafe void* MeshCreate(double[] xyz, int[] indices, int unit)
	{
		foreach (int index in indices)
		{
			if (index < 0 || 3 * index >= xyz.Length)
				throw new ArgumentOutOfRangeException(nameof(indices), "Triangle index " + index + " has no vertex.");
		}
		var mesh = new NativeMesh { Vertices = (double[])xyz.Clone(), Indices = (int[])indices.Clone(), Unit = unit, References = 1 };
		void* slot = (void*)Marshal.AllocHGlobal(16);
		*(IntPtr*)slot = GCHandle.ToIntPtr(GCHandle.Alloc(mesh));
		return slot;
	}

	/// <summary>A deep copy of the mesh in slot, in a new slot.</summary>
	internal static unsafe void* MeshCopy(void* slot)
	{
		var mesh = MeshOf(slot);
		return MeshCreate(mesh.Vertices, mesh.Indices, mesh.Unit);
	}

	internal static unsafe void MeshRelease(void* slot)
	{
		MeshReleaseSlot(slot);
		Marshal.FreeHGlobal((IntPtr)slot);
	}

	internal static unsafe int MeshGetUnit(void* slot)
	{
		return MeshOf(slot).Unit;
	}

	internal static unsafe int MeshVertexCount(void* slot)
	{
		return MeshOf(slot).Vertices.Length / 3;
	}

	internal static unsafe int MeshTriangleCount(void* slot)
	{
		return MeshOf(slot).Indices.Length / 3;
	}

	internal static unsafe void MeshGetVertex(void* slot, int index, double* xyz)
	{
		var m = MeshOf(slot);
		if (index < 0 || 3 * index >= m.Vertices.Length)
			throw new ArgumentOutOfRangeException(nameof(index));
		xyz[0] = m.Vertices[3 * index];
		xyz[1] = m.Vertices[3 * index + 1];
		xyz[2] = m.Vertices[3 * index + 2];
	}

	internal static unsafe void MeshGetTriangle(void* slot, int index, int* abc)
	{
		var m = MeshOf(slot);
		if (index < 0 || 3 * index >= m.Indices.Length)
			throw new ArgumentOutOfRangeException(nameof(index));
		abc[0] = m.Indices[3 * index];
		abc[1] = m.Indices[3 * index + 1];
		abc[2] = m.Indices[3 * index + 2];
	}

	/// <summary>
	/// Layout: unit, vertex count, triangle count (uint32 each), the vertices (vertexSize bytes each:
	/// 12 = three floats, 24 = three doubles), then three uint32 indices a triangle.
	/// </summary>
	internal static unsafe uint MeshGetSerializedSize(void* slot, int vertexSize)
	{
		var m = MeshOf(slot);
		return (uint)(12 + (m.Vertices.Length / 3) * vertexSize + m.Indices.Length * 4);
	}

	internal static unsafe void MeshSerialize(void* slot, int vertexSize, byte[] buffer, uint offset)
	{
		var m = MeshOf(slot);
		using (var writer = new System.IO.BinaryWriter(new System.IO.MemoryStream(buffer, (int)offset, buffer.Length - (int)offset)))
		{
			writer.Write((uint)m.Unit);
			writer.Write((uint)(m.Vertices.Length / 3));
			writer.Write((uint)(m.Indices.Length / 3));
			foreach (double v in m.Vertices)
			{
				if (vertexSize == 12)
					writer.Write((float)v);
				else
					writer.Write(v);
			}
			foreach (int i in m.Indices)
				writer.Write((uint)i);
		}
	}
}
