// Stand-in for devDept.Geometry.Point3D of the vendor CAD library (not here): a point given by its
// three coordinates.
namespace devDept.Geometry
{
	public class Point3D
	{
		public Point3D(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public double X { get; set; }

		public double Y { get; set; }

		public double Z { get; set; }
	}
}
