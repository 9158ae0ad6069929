using System;
using System.Collections.Generic;
using System.Linq;
using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary>
    /// Base of the double precision extruded solid.
    /// </summary>
    public partial class ExtrudedSolidBase : SolidDefinition
    {
        /// <summary>
        /// Height of this ExtrudedSolid.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use Height instead.")]
        public double GetHeight() { return this.Height; }

        /// <summary>
        /// Vector of extrusion of this ExtrudedSolid.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use ExtrusionVector instead.")]
        public Vectord GetExtrusionVector() { return this.ExtrusionVector; }

        /// <summary>
        /// PlanarBoundingBox itself - Replaced by BoundingBox.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use ContourExtrusionBase.BoundingBox instead.")]
        public BoundingBoxd2D GetPlanarBoundingBox() { return this.PlanarBoundingBox; }
    }

    /// <summary>
    /// Extruded solid in double precision.
    /// </summary>
    public partial class ExtrudedSolid : ExtrudedSolidBase
    {
        /// <summary>
        /// Internal, so only this assembly can attach an ExtrudedSolid to an existing
        /// NativeBlock004. Outside code goes through the Unit or contour overloads, which build the
        /// solid from managed values.
        /// </summary>
        internal unsafe ExtrudedSolid(NativeLayouts.NativeBlock004* native) : base(native)
        {
        }

        /// <summary>
        /// Creates an unattached ExtrudedSolid with default properties.
        /// </summary>
        public ExtrudedSolid(Unit unit) : base(unit)
        {
        }

        /// <summary>
        /// Creates an extruded solid from the given contours.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.04. Please use overload \"ExtrudedSolid(System::Collections::Generic::IEnumerable<TemplatedTypes<double>::Contour2d^>^, double, Vectord^, double, Unit)\" instead!", false)]
        public ExtrudedSolid(IEnumerable<Contour2d> contours, double tolerance, Vectorf extrusionVector, double planeZ, Unit unit) :
            base(contours, tolerance, new Vectord(extrusionVector), planeZ, unit)
        {
        }

        /// <summary>
        /// Creates an extruded solid from the given contours.
        /// </summary>
        public ExtrudedSolid(IEnumerable<Contour2d> contours, double tolerance, Vectord extrusionVector, double planeZ, Unit unit) :
            base(contours, tolerance, extrusionVector, planeZ, unit)
        {
        }

        /// <summary>
        /// Creates an extruded solid from the given contours.
        /// </summary>
        public ExtrudedSolid(IEnumerable<Contour2d> contours, double tolerance, double thickness, double planeZ, Unit unit) :
            base(contours, tolerance, thickness, planeZ, unit)
        {
        }
    }

    /// <summary>
    /// Base of the single precision extruded solid.
    /// </summary>
#if MELDERIX_LEFT_OUT // ExtrudedSolidBasef left out: The type or namespace name 'SolidDefinitionf' could not be found (are you missing a using directive or an assembly reference?)
    public partial class ExtrudedSolidBasef : SolidDefinitionf
    {
        /// <summary>
        /// Height of this ExtrudedSolid.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use Height instead.")]
        public float GetHeight() { return this.Height; }

        /// <summary>
        /// Vector of extrusion of this ExtrudedSolid.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use ExtrusionVector instead.")]
        public Vectorf GetExtrusionVector() { return this.ExtrusionVector; }

        /// <summary>
        /// PlanarBoundingBox itself - Replaced by BoundingBox.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use ContourExtrusionBase.BoundingBox instead.")]
        public BoundingBoxf2D GetPlanarBoundingBox() { return this.PlanarBoundingBox; }
    }
#endif

    /// <summary>
    /// Extruded solid in single precision.
    /// </summary>
#if MELDERIX_LEFT_OUT // ExtrudedSolidf left out: 'ExtrudedSolidBasef' does not contain a constructor that takes 1 arguments
    public partial class ExtrudedSolidf : ExtrudedSolidBasef
    {
        /// <summary>
        /// The single precision counterpart takes NativeBlock006. It is internal for the same
        /// reason, and public callers use the Unit or Contour2df overloads.
        /// </summary>
        internal unsafe ExtrudedSolidf(NativeLayouts.NativeBlock006* native) : base(native)
        {
        }

        /// <summary>
        /// Creates an unattached ExtrudedSolid with default properties.
        /// </summary>
        public ExtrudedSolidf(Unit unit) : base(unit)
        {
        }

        /// <summary>
        /// Creates an extruded solid from the given contours.
        /// </summary>
        public ExtrudedSolidf(IEnumerable<Contour2df> contours, float tolerance, Vectorf extrusionVector, float planeZ, Unit unit) :
            base(contours, tolerance, extrusionVector, planeZ, unit)
        {
        }

        /// <summary>
        /// Creates an extruded solid from the given contours.
        /// </summary>
        public ExtrudedSolidf(IEnumerable<Contour2df> contours, float tolerance, float thickness, float planeZ, Unit unit) :
            base(contours, tolerance, thickness, planeZ, unit)
        {
        }
    }
#endif
}
