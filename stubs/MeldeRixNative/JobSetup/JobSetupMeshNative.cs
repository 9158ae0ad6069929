// Stand-in for the native kernel's mesh function that moves one vertex of a mutable mesh (MutableMeshf /
// MutableMeshd Transform and Move call it); it writes into the mesh storage of MeshNative.cs.
using System;

internal partial class Module1
{
	internal static unsafe void MeshSetVertex(void* slot, int index, double* xyz)
	{
		var m = MeshOf(slot);
		if (index < 0 || 3 * index >= m.Vertices.Length)
			throw new ArgumentOutOfRangeException(nameof(index));
		m.Vertices[3 * index] = xyz[0];
		m.Vertices[3 * index + 1] = xyz[1];
		m.Vertices[3 * index + 2] = xyz[2];
	}
}
