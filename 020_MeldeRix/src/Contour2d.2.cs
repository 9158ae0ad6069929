/*
 * Fixes the coordinate type to double, so callers can write Contour2d without a type argument.
 */
using System.Collections.Generic;

namespace MeldeRix
{
    public class Contour2d : Contour2d<double>
    {
        public Contour2d(IEnumerable<Contour2d> src)
            : base(src)
        {
        }

        public Contour2d()
        {
        }
    }
}
