/*
 * Fixes the coordinate type to float, for single-precision contours without a type argument.
 */
using System.Collections.Generic;

namespace MeldeRix
{
    public class Contour2df : Contour2d<float>
    {
        public Contour2df(IEnumerable<Contour2df> src)
            : base(src)
        {
        }

        public Contour2df()
        {
        }
    }
}
