using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Security;
using MeldeRix.detail;

namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of ReadonlyMeshfBase: the build takes it from BaseReadonlyMesh.gen.cs
  public partial class ReadonlyMeshfBase : BaseReadonlyMeshf, System.IDisposable
  {
    private protected readonly ReadonlyMeshfNative m_native;

    public void ReleaseMeshData()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The finally ensures the native mesh is disposed even if ReleaseMeshData throws.
        try
        {
          this.ReleaseMeshData();
        }
        finally
        {
          ((System.IDisposable) this.m_native).Dispose();
        }
      }
    }

    /// <summary>
    /// Sealed, so derived meshes extend cleanup through Dispose(bool) instead of replacing this
    /// entry point.
    /// </summary>
    public sealed override void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
#endif

#if MELDERIX_REPEAT // repeat of ReadonlyMeshdBase: the build takes it from BaseReadonlyMeshRenamed.gen.cs
  public partial class ReadonlyMeshdBase : BaseReadonlyMeshd, System.IDisposable
  {
    private protected readonly ReadonlyMeshdNative m_native;

    public void ReleaseMeshData()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Same order as the float mesh: mesh data first, native handle last, even when an
        // exception is thrown.
        try
        {
          this.ReleaseMeshData();
        }
        finally
        {
          ((System.IDisposable) this.m_native).Dispose();
        }
      }
    }

    public sealed override void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
#endif

  public partial class MutableMeshf : ReadonlyMeshf
  {
    public MutableMeshf(ReadonlyMeshfBase source)
      : base(source)
    {
    }

    /// <summary>
    /// Mutable meshes derive from the read-only classes so they can go wherever a read-only mesh is
    /// expected. This property is how callers tell them apart.
    /// </summary>
    public override bool IsReadonly
      => false;

    /// <summary>
    /// Stores the size of the vertex.
    /// </summary>
    private static Int32 VERTEXSIZE = 12;
    /// <summary>
    /// Stores the size of the triangle.
    /// </summary>
    private static Int32 TRIANGLESIZE = 24;

    /// <summary>
    /// Only forwards to the Meshf constructor, and any call raises an obsolete warning at compile
    /// time. It returns a Meshf even on another MutableMeshf subclass.
    /// </summary>
    [Obsolete("Deprecated since Release 2017.04. Please use the constructor instead.")]
    public Meshf Copy()
    {
      return new Meshf(this);
    }

    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name="stream">The stream.</param>
    public void Serialize(Stream stream)
    {
      // The whole mesh is serialized into one in-memory buffer first, so peak memory is about the
      // serialized size. The stream is written once, from its current position, and is neither
      // flushed nor closed.
      UInt32 size = this.GetSerializedSize();
      Byte[] buffer = new Byte[size];
      this.Serialize(buffer, 0U);
      stream.Write(buffer, 0, (Int32) size);
    }
  }

  public partial class MutableMeshd : ReadonlyMeshd
  {
    public MutableMeshd(ReadonlyMeshdBase source)
      : base(source)
    {
    }

    public override bool IsReadonly
      => false;

    /// <summary>
    /// Stores the size of the vertex.
    /// </summary>
    private static Int32 VERTEXSIZE = 24;
    /// <summary>
    /// Stores the size of the triangle.
    /// </summary>
    private static Int32 TRIANGLESIZE = 36;

    /// <summary>
    /// Only forwards to the Meshd constructor, and any call raises an obsolete warning at compile
    /// time.
    /// </summary>
    [Obsolete("Deprecated since Release 2017.04. Please use the constructor instead.")]
    public Meshd Copy()
    {
      return new Meshd(this);
    }

    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name="stream">The stream.</param>
    public void Serialize(Stream stream)
    {
      // Same steps as the float version; only the element types differ.
      UInt32 size = this.GetSerializedSize();
      Byte[] buffer = new Byte[size];
      this.Serialize(buffer, 0U);
      stream.Write(buffer, 0, (Int32) size);
    }
  }
}
