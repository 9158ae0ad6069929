/*
 * Models a solid cylinder as a radius-by-height profile revolved about an axis, and turns it into
 * a mesh or a RevolvedSolid. Reading from a RevolvedSolid expects the three-line profile that
 * GetContour(false) builds, so a cylinder can round-trip through a solid.
 */
using System;
using System.Collections.Generic;
using MeldeRix;

namespace JobSetupUI.Model.Geometry {

  internal class CylinderGeometry : GeometryBase {

    public Point3d<double> Origin { get; set; }

    public double Diameter { get; set; }

    public double Height { get; set; }

    public Vectord Axis { get; set; }

    public CylinderGeometry() {
      Origin = new Point3d<double>();
      Diameter = 5;
      Height = 10;
      Axis = Vectord.UnitZ;
    }

    public CylinderGeometry(SolidDefinition solid) {
      List<MeldeRix.Geometry2d> geometries = ((RevolvedSolid)solid).GetProfileAsContour().GetGeometry();
      if (geometries.Count != 3) {
        // Cylinder was not created properly
        throw new Exception();
      }
      Line2d line = geometries[2] as Line2d;
      if (line == null) {
        throw new Exception();
      }
      Origin = new Point3d<double>();
      // The third profile line starts at (r, Height), so default r 2.5 and height 10 read back as
      // diameter 5, height 10; Origin and Axis are reset to their defaults.
      Diameter = line.StartPoint.X * 2;
      Height = line.StartPoint.Y;
      Axis = Vectord.UnitZ;
    }

    private Contour2d GetContour(bool flip)
    {
      double r = Diameter / 2;
      Contour2d contour = new Contour2d();
      // For the X axis the profile is mirrored, with height along the first coordinate and radius
      // along the second.
      if (flip) {
        contour.Add(new Line2d(0, 0, Height, 0));
        contour.Add(new Line2d(Height, 0, Height, r));
        contour.Add(new Line2d(Height, r, 0, r));
      }
      else {
        contour.Add(new Line2d(0, 0, r, 0));
        contour.Add(new Line2d(r, 0, r, Height));
        contour.Add(new Line2d(r, Height, 0, Height));
      }
      return contour;
    }

    public override Meshd getMesh()
    {
      Contour2d contour;
      Axis axis;
      // Axis must equal a unit axis exactly; any other vector throws below.
      if (Axis.Equals(Vectord.UnitX)) {
        axis = MeldeRix.Axis.X;
        contour = GetContour(true);
      }
      else if (Axis.Equals(Vectord.UnitY)) {
        axis = MeldeRix.Axis.Y;
        contour = GetContour(false);
      }
      else if (Axis.Equals(Vectord.UnitZ)) {
        axis = MeldeRix.Axis.Z;
        contour = GetContour(false);
      }
      else {
        throw new Exception("Cylinder axis apart from X, Y and Z are not supported!");
      }
      Meshd result = MeshHelper.CreateRevolved(Unit.Metric, contour, 0.0001, axis, false);
      // Origin enters only here, as a translation of the finished mesh.
      result.Move(new Vectord(Origin));
      return result;
    }
      
    public override SolidDefinition getSolid()
    {
      // The solid always uses the unflipped profile, so Axis and Origin are not carried into it.
      return new RevolvedSolid(GetContour(false), Unit.Metric);
    }
  }
}
