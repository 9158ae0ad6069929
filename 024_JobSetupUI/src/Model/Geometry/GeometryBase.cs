using System;
using MeldeRix;

namespace JobSetupUI.Model.Geometry {
  
  /// <summary>
  /// Each shape yields a display mesh and the solid stored for the job.
  /// </summary>
  internal abstract class GeometryBase {
    public abstract Meshd getMesh();
    public abstract SolidDefinition getSolid();
    // This is the factory function which generates a correct object for solid/mesh input based on
    // whether the solid should be planar or not - planar corresponds to a contour, non-planar to
    // a "full" solid / mesh
    public static GeometryBase FromSolid(SolidDefinition solid, bool isContour)
    {
      if (solid is ExtrudedSolid) {
        if (isContour) {
          return new ExtrudedContourGeometry(solid);
        }
        else {
          return new BoxGeometry(solid);
        }
      }
      else if (solid is RevolvedSolid) {
        if (isContour) {
          return new RevolvedContourGeometry(solid);
        }
        else {
          return new CylinderGeometry(solid);
        }
      }
      else if (solid is MeshSolid) {
        return new MeshGeometry(solid);
      }
      else if (solid is TurningSolid) {
        return new TurningHolderGeometry(solid);
      }
      else {
        // Any other solid type, or null, throws because no geometry class can rebuild it.
        throw new Exception();
      }
    }
  }
}
