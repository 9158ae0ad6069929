// Stand-in for MeldeRix.Vectord of the kernel's .NET library: a 3D vector in double precision.
// A class, as its callers use it (they assign null and share instances).
using System;

namespace MeldeRix
{
	public class Vectord : IEquatable<Vectord>
	{
		public double X { get; set; }
		public double Y { get; set; }
		public double Z { get; set; }

		public Vectord()
		{
		}

		public Vectord(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public Vectord(Vectord other)
		{
			X = other.X;
			Y = other.Y;
			Z = other.Z;
		}

		public Vectord(Vectorf other)
		{
			X = other.X;
			Y = other.Y;
			Z = other.Z;
		}

		public static Vectord UnitX { get { return new Vectord(1, 0, 0); } }
		public static Vectord UnitY { get { return new Vectord(0, 1, 0); } }
		public static Vectord UnitZ { get { return new Vectord(0, 0, 1); } }

		public double this[int index]
		{
			get { return index == 0 ? X : index == 1 ? Y : index == 2 ? Z : throw new IndexOutOfRangeException(); }
			set
			{
				if (index == 0) X = value;
				else if (index == 1) Y = value;
				else if (index == 2) Z = value;
				else throw new IndexOutOfRangeException();
			}
		}

		public double Length { get { return Math.Sqrt(X * X + Y * Y + Z * Z); } }

		public double LengthSquared { get { return X * X + Y * Y + Z * Z; } }

		/// <summary>A unit-length copy; a zero vector stays zero.</summary>
		public Vectord Normalized()
		{
			double l = Length;
			return l > 0 ? new Vectord(X / l, Y / l, Z / l) : new Vectord(this);
		}

		public void Normalize()
		{
			double l = Length;
			if (l > 0)
				MultiplyThis(1.0 / l);
		}

		/// <summary>Scales this vector in place.</summary>
		public void MultiplyThis(double f)
		{
			X *= f;
			Y *= f;
			Z *= f;
		}

		public static double DotProduct(Vectord a, Vectord b)
		{
			return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
		}

		public static Vectord CrossProduct(Vectord a, Vectord b)
		{
			return new Vectord(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
		}

		/// <summary>
		/// Rotates v by the unit quaternion (w, x, y, z): v' = q v q*.
		/// </summary>
		public static Vectord RotateWithQuaternion(Vectord v, double w, double x, double y, double z)
		{
			var u = new Vectord(x, y, z);
			var t = 2.0 * CrossProduct(u, v);
			return v + w * t + CrossProduct(u, t);
		}

		public static Vectord operator +(Vectord a, Vectord b) { return new Vectord(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
		public static Vectord operator -(Vectord a, Vectord b) { return new Vectord(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
		public static Vectord operator -(Vectord a) { return new Vectord(-a.X, -a.Y, -a.Z); }
		public static Vectord operator *(Vectord a, double s) { return new Vectord(a.X * s, a.Y * s, a.Z * s); }
		public static Vectord operator *(double s, Vectord a) { return new Vectord(a.X * s, a.Y * s, a.Z * s); }
		public static Vectord operator /(Vectord a, double s) { return new Vectord(a.X / s, a.Y / s, a.Z / s); }

		// Job setup UI (024): the dot product as an operator, the squared length, a vector from a point.
		public static double operator *(Vectord a, Vectord b) { return DotProduct(a, b); }
		public double LengthSq { get { return LengthSquared; } }
		public Vectord(Point3d<double> point) : this(point.X, point.Y, point.Z) { }

		/// <summary>Equal coordinates, or both null.</summary>
		public static bool operator ==(Vectord a, Vectord b) { return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b)); }
		public static bool operator !=(Vectord a, Vectord b) { return !(a == b); }

		/// <summary>
		/// Lets a Vectord go straight into OpenTK calls such as GL.Vertex3.
		/// </summary>
		public static implicit operator OpenTK.Vector3d(Vectord v) { return new OpenTK.Vector3d(v.X, v.Y, v.Z); }

		public bool Equals(Vectord other) { return !ReferenceEquals(other, null) && X == other.X && Y == other.Y && Z == other.Z; }
		public override bool Equals(object obj) { return Equals(obj as Vectord); }
		public override int GetHashCode() { return X.GetHashCode() ^ (Y.GetHashCode() << 2) ^ (Z.GetHashCode() >> 2); }
		public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z); }
	}
}
