/*
 * Single-precision counterpart of ExtrudedSolid, passing float contours, vectors and units
 * straight to ExtrudedSolid<float>.
 */
using System.Collections.Generic;

namespace MeldeRix
{
    public class ExtrudedSolidf : ExtrudedSolid<float>
    {
        /// <summary>
        /// Casts to void* for the base; the address itself is not changed.
        /// </summary>
        internal unsafe ExtrudedSolidf(std.ud* native)
            : base((void*)native)
        {
        }

        public ExtrudedSolidf(Unit unit)
            : base(unit)
        {
        }

        public ExtrudedSolidf(IEnumerable<Contour2df> contours, float tolerance, Vectorf extrusionVector, float planeZ, Unit unit)
            : base(contours, tolerance, extrusionVector, planeZ, unit)
        {
        }

        /// <summary>
        /// Uses a scalar extrusion depth instead of a vector.
        /// </summary>
        public ExtrudedSolidf(IEnumerable<Contour2df> contours, float tolerance, float thickness, float planeZ, Unit unit)
            : base(contours, tolerance, thickness, planeZ, unit)
        {
        }
    }
}
