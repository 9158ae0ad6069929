/*
 * Wraps a mesh as geometry; GeometryBase.FromSolid picks it for any MeshSolid regardless of the
 * contour flag.
 */
using MeldeRix;

namespace JobSetupUI.Model.Geometry {

  internal class MeshGeometry : GeometryBase {

    public Meshd Mesh { get; set; }

    public MeshGeometry() {
    }

    public MeshGeometry(SolidDefinition solid) {
      MeshSolid meshSolid = (MeshSolid)solid;
      Mesh = meshSolid.GetMesh();
    }

    public override Meshd getMesh() {
      return Mesh;
    }
      
    public override SolidDefinition getSolid()
    {
      if (Mesh != null) {
        return new MeshSolid(Mesh);
      }
      // Without a mesh there is no solid, so null is returned.
      return null;
    }
  }
}
