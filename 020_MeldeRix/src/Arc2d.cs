/*
 * Double-precision arc type that adds no state or logic of its own. Each constructor passes its
 * arguments unchanged to Arc2d2, so reading from a stream and building from points or angles both
 * happen in the base.
 */
using System.IO;
using System.Runtime.InteropServices;
namespace MeldeRix
{
	public class Arc2d : Arc2d2
	{
		public Arc2d(Stream stream)
			: base(stream)
		{
		}
		public Arc2d(Point2d<double> circleCenter, Point2d<double> startPoint, Point2d<double> endPoint, [MarshalAs(UnmanagedType.U1)] bool clockWise)
			: base(circleCenter, startPoint, endPoint, clockWise)
		{
		}
		public Arc2d(Point2d<double> circleCenter, double radius, double startAngle, double sweepAngle, Point2d<double> startPoint, Point2d<double> endPoint)
			: base(circleCenter, radius, startAngle, sweepAngle, startPoint, endPoint)
		{
		}
		public Arc2d(Point2d<double> circleCenter, double radius, double startAngle, double sweepAngle)
			: base(circleCenter, radius, startAngle, sweepAngle)
		{
		}
		public Arc2d()
		{
		}
	}
}
