/*
 * Double-precision extruded solid whose constructors all forward to ExtrudedSolid<double>,
 * building it from a native pointer, from a unit alone, or from 2D contours extruded along a
 * vector or by a thickness.
 */
using System.Collections.Generic;

namespace MeldeRix
{
    public class ExtrudedSolid : ExtrudedSolid<double>
    {
        /// <summary>
        /// Casts the typed native pointer to void* for the base constructor; the address itself is
        /// passed on unchanged.
        /// </summary>
        internal unsafe ExtrudedSolid(std.uc* native)
            : base((void*)native)
        {
        }

        public ExtrudedSolid(Unit unit)
            : base(unit)
        {
        }

        /// <summary>
        /// Wraps the float extrusion vector in a new Vectord, then reaches the same base
        /// constructor as the Vectord overload below.
        /// </summary>
        [System.Obsolete("Deprecated since Release 2017.04. Please use overload \"ExtrudedSolid(System::Collections::Generic::IEnumerable<TemplatedTypes<double>::Contour2d^>^, double, Vectord^, double, Unit)\" instead!")]
        public ExtrudedSolid(IEnumerable<Contour2d> contours, double tolerance, Vectorf extrusionVector, double planeZ, Unit unit)
            : base(contours, tolerance, new Vectord(extrusionVector), planeZ, unit)
        {
        }

        public ExtrudedSolid(IEnumerable<Contour2d> contours, double tolerance, Vectord extrusionVector, double planeZ, Unit unit)
            : base(contours, tolerance, extrusionVector, planeZ, unit)
        {
        }

        /// <summary>
        /// Takes a scalar thickness in place of an extrusion direction vector.
        /// </summary>
        public ExtrudedSolid(IEnumerable<Contour2d> contours, double tolerance, double thickness, double planeZ, Unit unit)
            : base(contours, tolerance, thickness, planeZ, unit)
        {
        }
    }
}
