/*
 * Builds a mesh through four constructors that only forward to MutableMeshd: from a native block,
 * triangle and vertex lists with a unit, another mesh, or a unit alone.
 */
using System.Collections.Generic;
using System.Security;
using NativeLayouts;

namespace MeldeRix
{
  /// <summary>
  /// Class Meshd.
  /// </summary>
  public class Meshd : MutableMeshd
  {
    internal unsafe Meshd(NativeBlock063* source)
      : base(source)
    {
    }

    public Meshd(List<Triangled> triangles, List<Vectord> vertices, Unit unit)
      : base(triangles, vertices, unit)
    {
    }

    public Meshd(ReadonlyMeshdBase source)
      : base(source)
    {
    }

    public Meshd(Unit unit)
      : base(unit)
    {
    }
  }
}
