using System.Security;
using NativeLayouts;

namespace MeldeRix
{
  /// <summary>
  /// ReadonlyMesh object class
  /// </summary>
  public class ReadonlyMeshd : ReadonlyMeshdBase
  {
    /// <summary>
    /// Internal, so only this assembly can wrap a raw native block.
    /// </summary>
    internal unsafe ReadonlyMeshd(NativeBlock064* source)
      : base(source)
    {
    }

    /// <summary>
    /// Accepts mutable meshes too, since they derive from ReadonlyMeshdBase.
    /// </summary>
    public ReadonlyMeshd(ReadonlyMeshdBase source)
      : base(source)
    {
    }

    /// <summary>
    /// An empty mesh in millimetres, for SerializableMeshd.
    /// </summary>
    public ReadonlyMeshd()
      : this(new MutableMeshd(Unit.MILLIMETRES))
    {
    }
  }
}
