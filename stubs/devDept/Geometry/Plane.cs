// Stand-in for devDept.Geometry.Plane of the vendor CAD library (not here): a plane given by its
// origin and normal, enough for the entities built on it.
namespace devDept.Geometry
{
	public class Plane
	{
		public Plane()
			: this(new double[] { 0, 0, 0 }, new double[] { 0, 0, 1 })
		{
		}

		public Plane(double[] origin, double[] normal)
		{
			Origin = origin;
			Normal = normal;
		}

		public double[] Origin { get; private set; }

		public double[] Normal { get; private set; }
	}
}
