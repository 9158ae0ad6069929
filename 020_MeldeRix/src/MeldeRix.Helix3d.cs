/*
 * Helix3d holds no logic: its five constructors pass their arguments unchanged to the gvd base,
 * either a stream or a center, start vector, normal vector, sweep angle in degrees and height.
 */
using static Module1;
using MeldeRix.GeoDef;
using System.IO;

namespace MeldeRix
{
    public unsafe class Helix3d: gvd
    {
        public Helix3d(System.IO.Stream stream): base(stream)
        {}
        public Helix3d(Point3d<double> center, Point3d<double> startVector, Point3d<double> normalVector, double sweepAngleDeg, double height, double radiusChange, double toleranecChange): base(center, startVector, normalVector, sweepAngleDeg, height, radiusChange, toleranecChange)
        {}
        public Helix3d(Point3d<double> center, Point3d<double> startVector, Point3d<double> normalVector, double sweepAngleDeg, double height, double radiusChange): base(center, startVector, normalVector, sweepAngleDeg, height, radiusChange)
        {}
        /// <summary>
        /// The shorter overloads omit radiusChange and toleranecChange; whatever values those take
        /// is left to the base.
        /// </summary>
        public Helix3d(Point3d<double> center, Point3d<double> startVector, Point3d<double> normalVector, double sweepAngleDeg, double height): base(center, startVector, normalVector, sweepAngleDeg, height)
        {}
        public Helix3d(): base()
        {}
    }
}
