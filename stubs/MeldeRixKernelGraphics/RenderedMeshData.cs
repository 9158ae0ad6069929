// Stand-in for the kernel graphics library's RenderedMeshData: a mesh ready for drawing. Triangle
// vertices are 9 floats each (normal, inverted normal, position), three indices a triangle; line
// vertices are xyz triples, two a segment.
using System;

namespace MeldeRix.Graphics.OpenGL
{
	public class RenderedMeshData
	{
		public DynamicArray<float> TriangleVertices { get; } = new DynamicArray<float>();
		public DynamicArray<uint> TriangleIndices { get; } = new DynamicArray<uint>();
		public DynamicArray<float> LineVertices { get; } = new DynamicArray<float>();

		public int LineVertexCount
		{
			get { return LineVertices.Count / 3; }
		}
	}

	/// <summary>A growing array whose backing store can be handed to OpenGL as it is.</summary>
	public class DynamicArray<T> where T : struct
	{
		T[] items = new T[16];

		public int Count { get; private set; }

		/// <summary>The backing store; only the first Count items are in use.</summary>
		public T[] InternalArray
		{
			get { return items; }
		}

		public T this[int index]
		{
			get
			{
				if ((uint)index >= (uint)Count)
					throw new ArgumentOutOfRangeException(nameof(index));
				return items[index];
			}
		}

		public void Add(T item)
		{
			if (Count == items.Length)
				Array.Resize(ref items, items.Length * 2);
			items[Count++] = item;
		}
	}
}
