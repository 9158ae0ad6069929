// Stand-in for more of MeldeRix.BoundingBoxd / BoundingBoxd2D of the kernel's .NET library, as the job
// setup UI reads them: the extents of a box and the corners of a planar box.
using System;

namespace MeldeRix
{
	public partial class BoundingBoxd
	{
		public double DeltaX { get { return IsInitialized ? Max.X - Min.X : double.NegativeInfinity; } }
		public double DeltaY { get { return IsInitialized ? Max.Y - Min.Y : double.NegativeInfinity; } }
		public double DeltaZ { get { return IsInitialized ? Max.Z - Min.Z : double.NegativeInfinity; } }
	}

	public partial class BoundingBoxd2D
	{
		public Point2d<double> LowerLeft { get { return new Point2d<double>(MinX, MinY); } }
		public Point2d<double> UpperRight { get { return new Point2d<double>(MaxX, MaxY); } }
	}
}
