/*
 * Single-precision counterpart of Arc2d that derives from Arc2dFloat. Every constructor, including
 * the stream one, hands its float points, radius and angles straight to the base with no checks or
 * conversion.
 */
using System.IO;
using System.Runtime.InteropServices;
namespace MeldeRix
{
	public class Arc2df : Arc2dFloat
	{
		public Arc2df(Stream stream)
			: base(stream)
		{
		}
		public Arc2df(Point2d<float> circleCenter, Point2d<float> startPoint, Point2d<float> endPoint, [MarshalAs(UnmanagedType.U1)] bool clockWise)
			: base(circleCenter, startPoint, endPoint, clockWise)
		{
		}
		public Arc2df(Point2d<float> circleCenter, float radius, float startAngle, float sweepAngle, Point2d<float> startPoint, Point2d<float> endPoint)
			: base(circleCenter, radius, startAngle, sweepAngle, startPoint, endPoint)
		{
		}
		public Arc2df(Point2d<float> circleCenter, float radius, float startAngle, float sweepAngle)
			: base(circleCenter, radius, startAngle, sweepAngle)
		{
		}
		public Arc2df()
		{
		}
	}
}
