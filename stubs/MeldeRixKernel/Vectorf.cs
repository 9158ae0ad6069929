// Stand-in for MeldeRix.Vectorf of the kernel's .NET library: a 3D vector in single precision.
// A class, as its callers use it (they assign null and share instances).
using System;

namespace MeldeRix
{
	public class Vectorf : IEquatable<Vectorf>
	{
		public float X;
		public float Y;
		public float Z;

		public Vectorf()
		{
		}

		public Vectorf(float x, float y, float z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public Vectorf(Vectorf other)
		{
			X = other.X;
			Y = other.Y;
			Z = other.Z;
		}

		public static Vectorf UnitX { get { return new Vectorf(1, 0, 0); } }
		public static Vectorf UnitY { get { return new Vectorf(0, 1, 0); } }
		public static Vectorf UnitZ { get { return new Vectorf(0, 0, 1); } }

		public float this[int index]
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

		public float Length { get { return (float)Math.Sqrt(X * X + Y * Y + Z * Z); } }

		public float LengthSquared { get { return X * X + Y * Y + Z * Z; } }

		/// <summary>A unit-length copy; a zero vector stays zero.</summary>
		public Vectorf Normalized()
		{
			float l = Length;
			return l > 0 ? new Vectorf(X / l, Y / l, Z / l) : new Vectorf(this);
		}

		public void Normalize()
		{
			float l = Length;
			if (l > 0)
				MultiplyThis(1f / l);
		}

		/// <summary>Scales this vector in place.</summary>
		public void MultiplyThis(float f)
		{
			X *= f;
			Y *= f;
			Z *= f;
		}

		/// <summary>Adds v to this vector in place.</summary>
		public void AddThis(Vectorf v)
		{
			X += v.X;
			Y += v.Y;
			Z += v.Z;
		}

		public float LengthSq { get { return X * X + Y * Y + Z * Z; } }

		/// <summary>Moves this point by the matrix (rotation and translation), in place.</summary>
		public void TransformPoint(TransformationMatrixManaged m)
		{
			float x = m[0, 0] * X + m[0, 1] * Y + m[0, 2] * Z + m[0, 3];
			float y = m[1, 0] * X + m[1, 1] * Y + m[1, 2] * Z + m[1, 3];
			float z = m[2, 0] * X + m[2, 1] * Y + m[2, 2] * Z + m[2, 3];
			X = x;
			Y = y;
			Z = z;
		}

		/// <summary>This direction turned by the matrix's rotation (no translation), as a new vector.</summary>
		public Vectorf TransformedVector(TransformationMatrixManaged m)
		{
			return new Vectorf(
				m[0, 0] * X + m[0, 1] * Y + m[0, 2] * Z,
				m[1, 0] * X + m[1, 1] * Y + m[1, 2] * Z,
				m[2, 0] * X + m[2, 1] * Y + m[2, 2] * Z);
		}

		public static float DotProduct(Vectorf a, Vectorf b)
		{
			return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
		}

		public static Vectorf CrossProduct(Vectorf a, Vectorf b)
		{
			return new Vectorf(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
		}

		/// <summary>
		/// Rotates v by the unit quaternion (w, x, y, z): v' = q v q*.
		/// </summary>
		public static Vectorf RotateWithQuaternion(Vectorf v, float w, float x, float y, float z)
		{
			var u = new Vectorf(x, y, z);
			var t = 2.0f * CrossProduct(u, v);
			return v + w * t + CrossProduct(u, t);
		}

		public static Vectorf operator +(Vectorf a, Vectorf b) { return new Vectorf(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
		public static Vectorf operator -(Vectorf a, Vectorf b) { return new Vectorf(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
		public static Vectorf operator -(Vectorf a) { return new Vectorf(-a.X, -a.Y, -a.Z); }
		public static Vectorf operator *(Vectorf a, float s) { return new Vectorf(a.X * s, a.Y * s, a.Z * s); }
		public static Vectorf operator *(float s, Vectorf a) { return new Vectorf(a.X * s, a.Y * s, a.Z * s); }
		public static Vectorf operator /(Vectorf a, float s) { return new Vectorf(a.X / s, a.Y / s, a.Z / s); }

		/// <summary>Equal coordinates, or both null.</summary>
		public static bool operator ==(Vectorf a, Vectorf b) { return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b)); }
		public static bool operator !=(Vectorf a, Vectorf b) { return !(a == b); }

		/// <summary>
		/// Lets a Vectorf go straight into OpenTK calls such as GL.Vertex3.
		/// </summary>
		public static implicit operator OpenTK.Vector3(Vectorf v) { return new OpenTK.Vector3(v.X, v.Y, v.Z); }

		public bool Equals(Vectorf other) { return !ReferenceEquals(other, null) && X == other.X && Y == other.Y && Z == other.Z; }
		public override bool Equals(object obj) { return Equals(obj as Vectorf); }
		public override int GetHashCode() { return X.GetHashCode() ^ (Y.GetHashCode() << 2) ^ (Z.GetHashCode() >> 2); }
		public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z); }
	}
}
