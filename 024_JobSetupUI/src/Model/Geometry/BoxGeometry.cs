/*
 * Describes an axis-aligned box by two corners and turns it into a mesh or an extruded solid, or
 * reads it back from an ExtrudedSolid's planar bounding box and height.
 */
using System;
using MeldeRix;

namespace JobSetupUI.Model.Geometry {
  internal class BoxGeometry : GeometryBase {

    public Vectord MinCorner { get; set; }

    public Vectord MaxCorner { get; set; }

    public BoxGeometry() {
      MinCorner = new Vectord();
      MaxCorner = new Vectord(15, 20, 10);
    }

    public BoxGeometry(SolidDefinition solid) {
      ExtrudedSolid extrudedSolid = (ExtrudedSolid)solid;
      Point2d<double> min = extrudedSolid.PlanarBoundingBox.LowerLeft;
      Point2d<double> max = extrudedSolid.PlanarBoundingBox.UpperRight;
      // Only extrusions along +Z are accepted; any other direction throws, as does a solid that is
      // not an ExtrudedSolid at the cast above.
      if (!extrudedSolid.ExtrusionVector.Normalized().Equals(Vectord.UnitZ)) {
        // Wrong case
        throw new Exception();
      }
      // Z always starts at 0, so a rebuilt box keeps the solid's height but not its base level.
      double minZ = 0;
      double maxZ = minZ + extrudedSolid.Height;
      MinCorner = new Vectord(min.X, min.Y, minZ);
      MaxCorner = new Vectord(max.X, max.Y, maxZ);
    }

    public override Meshd getMesh()
    {
      return MeshHelper.CreateMesh(new BoundingBoxd(MinCorner, MaxCorner), Unit.Metric);
    }
      
    public override SolidDefinition getSolid()
    {
      Contour2d profile = new Contour2d();
      // The rectangle runs (minX,minY) to (minX,maxY) to (maxX,maxY) to (maxX,minY) and back; for
      // the default box that is (0,0), (0,20), (15,20), (15,0), extruded by 10.
      profile.Add(new Line2d(MinCorner.X, MinCorner.Y, MinCorner.X, MaxCorner.Y));
      profile.Add(new Line2d(MinCorner.X, MaxCorner.Y, MaxCorner.X, MaxCorner.Y));
      profile.Add(new Line2d(MaxCorner.X, MaxCorner.Y, MaxCorner.X, MinCorner.Y));
      profile.Add(new Line2d(MaxCorner.X, MinCorner.Y, MinCorner.X, MinCorner.Y));
      return new ExtrudedSolid(new[] { profile }, 0, MaxCorner.Z - MinCorner.Z, MinCorner.Z, Unit.Metric);
    }
  }
}
