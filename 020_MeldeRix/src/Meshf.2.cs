/*
 * Builds a mesh by forwarding each of four constructors unchanged to MutableMeshf: from a native
 * block, triangle and vertex lists plus a unit, a source mesh, or a unit.
 */
using System.Collections.Generic;
using NativeLayouts;

namespace MeldeRix
{
  /// <summary>
  /// Class Meshf.
  /// </summary>
  public class Meshf : MutableMeshf
  {
    internal unsafe Meshf(NativeBlock065* source)
      : base(source)
    {
    }

    public Meshf(List<Trianglef> triangles, List<Vectorf> vertices, Unit unit)
      : base(triangles, vertices, unit)
    {
    }

    public Meshf(ReadonlyMeshfBase source)
      : base(source)
    {
    }

    public Meshf(Unit unit)
      : base(unit)
    {
    }
  }
}
