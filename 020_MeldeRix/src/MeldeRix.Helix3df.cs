/*
 * Single-precision counterpart of Helix3d: its five constructors forward a stream, or a float
 * center, start vector, normal vector, sweep angle in degrees and height, unchanged to the gve
 * base.
 */
using static Module1;
using MeldeRix.GeoDef;
using System.IO;

namespace MeldeRix
{
    public unsafe class Helix3df: gve
    {
        public Helix3df(System.IO.Stream stream): base(stream)
        {}
        public Helix3df(Point3d<float> center, Point3d<float> startVector, Point3d<float> normalVector, float sweepAngleDeg, float height, float radiusChange, float toleranecChange): base(center, startVector, normalVector, sweepAngleDeg, height, radiusChange, toleranecChange)
        {}
        public Helix3df(Point3d<float> center, Point3d<float> startVector, Point3d<float> normalVector, float sweepAngleDeg, float height, float radiusChange): base(center, startVector, normalVector, sweepAngleDeg, height, radiusChange)
        {}
        /// <summary>
        /// Leaving out radiusChange and toleranecChange here leaves their values entirely to the
        /// gve base.
        /// </summary>
        public Helix3df(Point3d<float> center, Point3d<float> startVector, Point3d<float> normalVector, float sweepAngleDeg, float height): base(center, startVector, normalVector, sweepAngleDeg, height)
        {}
        public Helix3df(): base()
        {}
    }
}
