using System;

namespace MeldeRix
{
  /// <summary>
  /// Changing the vertices of a mutable mesh in place: single vertices, a transformation of all of
  /// them, a move. The native mesh keeps no normals (they follow from the corners), so recomputing
  /// them changes nothing.
  /// </summary>
  public partial class MutableMeshf
  {
    public unsafe void SetVertex(int index, Vectorf vertex)
    {
      double* xyz = stackalloc double[3];
      xyz[0] = vertex.X;
      xyz[1] = vertex.Y;
      xyz[2] = vertex.Z;
      global::Module1.MeshSetVertex(this.m_native.Get(), index, xyz);
    }

    /// <summary>
    /// Moves every vertex by the matrix (rotation and translation).
    /// </summary>
    public void Transform(TransformationMatrixBase matrix)
    {
      int count = this.VertexCount;
      for (int i = 0; i < count; ++i)
        this.SetVertex(i, matrix.Multiply(this.GetVertex(i), false));
    }

    public void Move(Vectorf offset)
    {
      int count = this.VertexCount;
      for (int i = 0; i < count; ++i)
        this.SetVertex(i, this.GetVertex(i) + offset);
    }

    public void RecomputeNormals()
    {
    }
  }

  public partial class MutableMeshd
  {
    public unsafe void SetVertex(int index, Vectord vertex)
    {
      double* xyz = stackalloc double[3];
      xyz[0] = vertex.X;
      xyz[1] = vertex.Y;
      xyz[2] = vertex.Z;
      global::Module1.MeshSetVertex(this.m_native.Get(), index, xyz);
    }

    public void Transform(TransformationMatrixdBase matrix)
    {
      int count = this.VertexCount;
      for (int i = 0; i < count; ++i)
        this.SetVertex(i, matrix.Multiply(this.GetVertex(i), false));
    }

    public void Move(Vectord offset)
    {
      int count = this.VertexCount;
      for (int i = 0; i < count; ++i)
        this.SetVertex(i, this.GetVertex(i) + offset);
    }

    public void RecomputeNormals()
    {
    }
  }
}
