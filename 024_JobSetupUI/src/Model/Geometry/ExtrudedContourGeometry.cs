/*
 * Describes a solid made by extruding one 2D contour by a thickness, and builds both a display
 * mesh and a solid definition from that same contour and thickness.
 */
using MeldeRix;
using System.Linq;

namespace JobSetupUI.Model.Geometry
{
    class ExtrudedContourGeometry : GeometryBase
    {
        public Contour2d Contour { get; set; }
        public double Thickness { get; set; }

        /// <summary>
        /// Default shape: three segments along the sides of a 10 by 10 square centred on the
        /// origin, running from (5,-5) round to (-5,-5), extruded 3 deep.
        /// </summary>
        public ExtrudedContourGeometry()
        {
            Contour = new Contour2d();
            Contour.Add(new Line2d(5.0, -5.0, 5.0, 5.0));
            Contour.Add(new Line2d(5.0, 5.0, -5.0, 5.0));
            Contour.Add(new Line2d(-5.0, 5.0, -5.0, -5.0));
            Thickness = 3.0;
        }

        /// <summary>
        /// The cast throws if the solid is not an ExtrudedSolid; only the first contour is kept,
        /// and thickness is read back as the bounding box's Y extent, matching the XY-to-XZ mapping
        /// used in getMesh.
        /// </summary>
        public ExtrudedContourGeometry(SolidDefinition solid)
        {
            var extruded = (ExtrudedSolid)solid;
            Contour = extruded.ContourExtrusionBase.Contours.First();
            Thickness = extruded.BoundingBox3d.DeltaY;
        }

        public override Meshd getMesh()
        {
            return MeshHelper.ExtrudeContour(Thickness, 0, 0, 0.001, Unit.Millimeter, Map2Dto3D.XYToXZ, new Contour2d[] { Contour });
        }

        public override SolidDefinition getSolid()
        {
            return new MeldeRix.ExtrudedSolid(new Contour2d[] { Contour }, 0.001, Thickness, 0, Unit.Millimeter);
        }
    }
}
