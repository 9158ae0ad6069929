/*
 * Builds single and double precision meshes over a native mesh and reads them back through the
 * native module. Mutable meshes flatten managed triangle and vertex lists into index and
 * coordinate arrays, create the native mesh and pass it up to the read-only base, which wraps it
 * in a handle; the copy and create paths release their own pointer once it is wrapped. No accessor
 * caches; each read calls the native module.
 */
using System;
using System.Collections.Generic;
using MeldeRix.detail;
using NativeLayouts;

namespace MeldeRix
{
  /// <summary>
  /// Construction and read access of the single precision mesh. The triangles and vertices live in
  /// the native mesh that m_native owns; every accessor reads them back from there.
  /// </summary>
  public partial class ReadonlyMeshfBase
  {
    /// <summary>
    /// The handle shares the native mesh that source points to.
    /// </summary>
    internal unsafe ReadonlyMeshfBase(NativeBlock066* source)
    {
      // No release follows here, unlike the copy constructor and MutableMeshf's creating
      // constructor, which release their pointer after wrapping it.
      this.m_native = new NativeMeshHandle((NativeBlock91*) source);
    }

    /// <summary>
    /// Copies the native mesh of source, so both meshes can be disposed on their own.
    /// </summary>
    public unsafe ReadonlyMeshfBase(ReadonlyMeshfBase source)
    {
      void* copy = global::Module1.MeshCopy(source.m_native.Get());
      this.m_native = new NativeMeshHandle((NativeBlock91*) copy);
      // Released only after the handle has been built from it; swapping these two lines would
      // release the copy before it is wrapped.
      global::Module1.MeshRelease(copy);
    }

    /// <summary>
    /// The native unit comes back as an int and is cast without a check, so a value outside the
    /// Unit enum passes through as is.
    /// </summary>
    public unsafe Unit Unit
      => (Unit) global::Module1.MeshGetUnit(this.m_native.Get());

    public unsafe int VertexCount
      => global::Module1.MeshVertexCount(this.m_native.Get());

    public unsafe int TriangleCount
      => global::Module1.MeshTriangleCount(this.m_native.Get());

    public unsafe Vectorf GetVertex(int index)
    {
      // The native call fills three doubles, which are narrowed to float, e.g. 0.1 becomes the
      // nearest float 0.100000001.
      double* xyz = stackalloc double[3];
      global::Module1.MeshGetVertex(this.m_native.Get(), index, xyz);
      return new Vectorf((float) xyz[0], (float) xyz[1], (float) xyz[2]);
    }

    public unsafe Trianglef GetTriangle(int index)
    {
      int* abc = stackalloc int[3];
      // The index is passed on unchecked; the three ints written back become corners A, B and C.
      global::Module1.MeshGetTriangle(this.m_native.Get(), index, abc);
      return new Trianglef(abc[0], abc[1], abc[2]);
    }

    /// <summary>
    /// The box around all vertices; an empty mesh gives an empty box.
    /// </summary>
    public BoundingBoxf BoundingBox
    {
      get
      {
        var box = new BoundingBoxf();
        // VertexCount is read once, then every vertex costs one native call on each read of this
        // property, so a mesh of n vertices takes n calls per read.
        int count = this.VertexCount;
        for (int i = 0; i < count; ++i)
          box.Add(this.GetVertex(i));
        return box;
      }
    }

    /// <summary>
    /// Passes the same 12 as Serialize below; the double precision twin passes 24 in both calls.
    /// </summary>
    public unsafe UInt32 GetSerializedSize()
      => global::Module1.MeshGetSerializedSize(this.m_native.Get(), 12);

    public unsafe void Serialize(Byte[] buffer, UInt32 offset)
      => global::Module1.MeshSerialize(this.m_native.Get(), 12, buffer, offset);
  }

  public partial class MutableMeshf
  {
    internal unsafe MutableMeshf(NativeBlock065* source)
      : base((NativeBlock066*) source)
    {
    }

    /// <summary>
    /// Both public constructors build the native mesh first and chain to the private IntPtr
    /// constructor, which then releases the creating pointer.
    /// </summary>
    public unsafe MutableMeshf(List<Trianglef> triangles, List<Vectorf> vertices, Unit unit)
      : this(CreateNative(triangles, vertices, unit))
    {
    }

    public unsafe MutableMeshf(Unit unit)
      : this(CreateNative(null, null, unit))
    {
    }

    /// <summary>
    /// The handle takes its own share of the new native mesh, so the creating one is released here.
    /// </summary>
    private unsafe MutableMeshf(IntPtr created)
      : base((NativeBlock066*) created)
    {
      global::Module1.MeshRelease((void*) created);
    }

    private static unsafe IntPtr CreateNative(List<Trianglef> triangles, List<Vectorf> vertices, Unit unit)
    {
      // Null lists count as empty, which is how the Unit-only constructor makes an empty mesh.
      int vertexCount = vertices?.Count ?? 0;
      int triangleCount = triangles?.Count ?? 0;
      var xyz = new double[3 * vertexCount];
      // Coordinates are interleaved, e.g. vertices (1,2,3) and (4,5,6) give xyz [1,2,3,4,5,6].
      for (int i = 0; i < vertexCount; ++i)
      {
        xyz[3 * i] = vertices[i].X;
        xyz[3 * i + 1] = vertices[i].Y;
        xyz[3 * i + 2] = vertices[i].Z;
      }
      var indices = new int[3 * triangleCount];
      // Indices are flattened the same way, e.g. triangle (0,1,2) gives [0,1,2]; they are not
      // checked against vertexCount here.
      for (int i = 0; i < triangleCount; ++i)
      {
        indices[3 * i] = triangles[i].A;
        indices[3 * i + 1] = triangles[i].B;
        indices[3 * i + 2] = triangles[i].C;
      }
      return (IntPtr) global::Module1.MeshCreate(xyz, indices, (int) unit);
    }
  }

  /// <summary>
  /// The double precision twin of ReadonlyMeshfBase.
  /// </summary>
  public partial class ReadonlyMeshdBase
  {
    internal unsafe ReadonlyMeshdBase(NativeBlock064* source)
    {
      // Unlike the single precision class, the pointer is wrapped in a NativeFrameHandle, with
      // null as its second argument.
      this.m_native = new NativeFrameHandle((NativeBlock070*) source, null);
    }

    public unsafe ReadonlyMeshdBase(ReadonlyMeshdBase source)
    {
      void* copy = global::Module1.MeshCopy(source.m_native.Get());
      this.m_native = new NativeFrameHandle((NativeBlock070*) copy, null);
      global::Module1.MeshRelease(copy);
    }

    public unsafe Unit Unit
      => (Unit) global::Module1.MeshGetUnit(this.m_native.Get());

    public unsafe int VertexCount
      => global::Module1.MeshVertexCount(this.m_native.Get());

    public unsafe int TriangleCount
      => global::Module1.MeshTriangleCount(this.m_native.Get());

    public unsafe Vectord GetVertex(int index)
    {
      double* xyz = stackalloc double[3];
      global::Module1.MeshGetVertex(this.m_native.Get(), index, xyz);
      // Unlike the single precision GetVertex, the doubles are kept without narrowing.
      return new Vectord(xyz[0], xyz[1], xyz[2]);
    }

    public unsafe Triangled GetTriangle(int index)
    {
      int* abc = stackalloc int[3];
      global::Module1.MeshGetTriangle(this.m_native.Get(), index, abc);
      return new Triangled(abc[0], abc[1], abc[2]);
    }

    public unsafe UInt32 GetSerializedSize()
      => global::Module1.MeshGetSerializedSize(this.m_native.Get(), 24);

    public unsafe void Serialize(Byte[] buffer, UInt32 offset)
      => global::Module1.MeshSerialize(this.m_native.Get(), 24, buffer, offset);
  }

  public partial class MutableMeshd
  {
    internal unsafe MutableMeshd(NativeBlock063* source)
      : base((NativeBlock064*) source)
    {
    }

    public unsafe MutableMeshd(List<Triangled> triangles, List<Vectord> vertices, Unit unit)
      : this(CreateNative(triangles, vertices, unit))
    {
    }

    public unsafe MutableMeshd(Unit unit)
      : this(CreateNative(null, null, unit))
    {
    }

    /// <summary>
    /// The handle takes its own share of the new native mesh, so the creating one is released here.
    /// </summary>
    private unsafe MutableMeshd(IntPtr created)
      : base((NativeBlock064*) created)
    {
      global::Module1.MeshRelease((void*) created);
    }

    private static unsafe IntPtr CreateNative(List<Triangled> triangles, List<Vectord> vertices, Unit unit)
    {
      int vertexCount = vertices?.Count ?? 0;
      int triangleCount = triangles?.Count ?? 0;
      var xyz = new double[3 * vertexCount];
      for (int i = 0; i < vertexCount; ++i)
      {
        // Same layout as MutableMeshf.CreateNative: x, y, z of each vertex in turn.
        xyz[3 * i] = vertices[i].X;
        xyz[3 * i + 1] = vertices[i].Y;
        xyz[3 * i + 2] = vertices[i].Z;
      }
      var indices = new int[3 * triangleCount];
      for (int i = 0; i < triangleCount; ++i)
      {
        indices[3 * i] = triangles[i].A;
        indices[3 * i + 1] = triangles[i].B;
        indices[3 * i + 2] = triangles[i].C;
      }
      return (IntPtr) global::Module1.MeshCreate(xyz, indices, (int) unit);
    }
  }
}
