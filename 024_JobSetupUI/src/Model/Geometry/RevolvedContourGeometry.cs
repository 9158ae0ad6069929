/*
 * Holds an open 2D profile to be revolved about Z, read from or turned into a RevolvedSolid;
 * FromSolid uses it when the contour flag is set.
 */
using MeldeRix;

namespace JobSetupUI.Model.Geometry {

  internal class RevolvedContourGeometry : GeometryBase {

    public Contour2d Contour { get; set; }

    public RevolvedContourGeometry() {
      // The default profile is a slanted segment from (20,0) to (25,5), then a vertical one up to
      // (25,20).
      Contour = new Contour2d();
      Contour.Add(new MeldeRix.Line2d(20, 0, 25, 5));
      Contour.Add(new MeldeRix.Line2d(25, 5, 25, 20));
    }

    public RevolvedContourGeometry(SolidDefinition solid) {
      RevolvedSolid revolvedSolid = (RevolvedSolid)solid;
      Contour = revolvedSolid.GetProfileAsContour();

    }

    public override Meshd getMesh() {
      return MeshHelper.CreateRevolved(Unit.Metric, Contour, 0.01, Axis.Z, true);
    }

    public override SolidDefinition getSolid() {
      return new RevolvedSolid(Contour, Unit.Metric);
    }
  }
}
