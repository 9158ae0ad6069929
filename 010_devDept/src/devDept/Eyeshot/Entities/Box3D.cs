using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Box in 3D defined by two corners.
	/// </summary>
	internal sealed class Box3D
	{
		private Point3D minCorner, maxCorner;

		/// <summary>
		/// Initializes a new instance of the <see cref="Box3D"/> class.
		/// </summary>
		/// <param name="a"><see cref="Point3D"/> first corner.</param>
		/// <param name="b"><see cref="Point3D"/> second corner.</param>
		public Box3D(Point3D a, Point3D b)
		{
			// The corners are stored as given and never compared or swapped, so MinCorner holds
			// the smaller corner only if the caller passes it first.
			MinCorner=a;
			MaxCorner=b;
		}
		/// <summary>
		/// <see cref="Point3D"/> representing the minimum corner of the <see cref="Box3D"/>.
		/// </summary>
		public Point3D MinCorner
		{
			get { return minCorner; }
			// Replacing one corner leaves the other untouched, and nothing rechecks that min stays
			// below max.
			set { minCorner=value; }
		}
		/// <summary>
		/// <see cref="Point3D"/> representing the maximum corner of the <see cref="Box3D"/>.
		/// </summary>
		public Point3D MaxCorner
		{
			get { return maxCorner; }
			set { maxCorner=value; }
		}
	}
}
