// Stand-in for MeldeRix.Point3d<T> of the kernel's .NET library: a point of three coordinates.
using System;

namespace MeldeRix
{
	public class Point3d<T>
	{
		public T X { get; set; }
		public T Y { get; set; }
		public T Z { get; set; }

		public Point3d()
		{
		}

		public Point3d(T x, T y, T z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public override bool Equals(object obj)
		{
			var other = obj as Point3d<T>;
			return other != null && Equals(X, other.X) && Equals(Y, other.Y) && Equals(Z, other.Z);
		}

		public override int GetHashCode()
		{
			return (X == null ? 0 : X.GetHashCode()) ^ (Y == null ? 0 : Y.GetHashCode() << 2) ^ (Z == null ? 0 : Z.GetHashCode() >> 2);
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
		}
	}

	/// <summary>A point with a weight (the control points of a rational curve).</summary>
	public class WeightedPoint3d<T> : Point3d<T>
	{
		public T Weight { get; set; }

		public WeightedPoint3d()
		{
		}

		public WeightedPoint3d(T x, T y, T z, T weight) : base(x, y, z)
		{
			Weight = weight;
		}
	}
}
