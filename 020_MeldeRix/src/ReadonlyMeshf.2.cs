using System.Security;
using NativeLayouts;

namespace MeldeRix
{
  /// <summary>
  /// ReadonlyMeshf object class
  /// </summary>
  public class ReadonlyMeshf : ReadonlyMeshfBase
  {
    /// <summary>
    /// Internal, so only this assembly can wrap a raw native block.
    /// </summary>
    internal unsafe ReadonlyMeshf(NativeBlock066* source)
      : base(source)
    {
    }

    /// <summary>
    /// Accepts mutable meshes too, since they derive from ReadonlyMeshfBase.
    /// </summary>
    public ReadonlyMeshf(ReadonlyMeshfBase source)
      : base(source)
    {
    }

    /// <summary>
    /// An empty mesh in millimetres, for SerializableMeshf.
    /// </summary>
    public ReadonlyMeshf()
      : this(new MutableMeshf(Unit.MILLIMETRES))
    {
    }
  }
}
