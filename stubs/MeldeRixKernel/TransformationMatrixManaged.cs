// Stand-in for MeldeRix.TransformationMatrixManaged / TransformationMatrixManagedD of the kernel's .NET library:
// a 4x4 transformation, row-major (element [row, column]), translation in column 3; a new matrix is the identity.
using System;

namespace MeldeRix
{
	public enum AngleUnit
	{
		ANGLE_UNITS_RAD
	}

	public partial class TransformationMatrixManaged
	{
		readonly float[,] m = new float[4, 4];

		public TransformationMatrixManaged()
		{
			for (int i = 0; i < 4; i++)
				m[i, i] = 1f;
		}

		public TransformationMatrixManaged(
			float m00, float m01, float m02, float m03,
			float m10, float m11, float m12, float m13,
			float m20, float m21, float m22, float m23,
			float m30, float m31, float m32, float m33)
		{
			m[0, 0] = m00; m[0, 1] = m01; m[0, 2] = m02; m[0, 3] = m03;
			m[1, 0] = m10; m[1, 1] = m11; m[1, 2] = m12; m[1, 3] = m13;
			m[2, 0] = m20; m[2, 1] = m21; m[2, 2] = m22; m[2, 3] = m23;
			m[3, 0] = m30; m[3, 1] = m31; m[3, 2] = m32; m[3, 3] = m33;
		}

		public TransformationMatrixManaged(TransformationMatrixManaged other)
		{
			Array.Copy(other.m, m, 16);
		}

		public float this[int row, int column]
		{
			get { return m[row, column]; }
			set { m[row, column] = value; }
		}

		public static TransformationMatrixManaged operator *(TransformationMatrixManaged a, TransformationMatrixManaged b)
		{
			var result = new TransformationMatrixManaged();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
				{
					float sum = 0f;
					for (int k = 0; k < 4; k++)
						sum += a.m[r, k] * b.m[k, c];
					result.m[r, c] = sum;
				}
			return result;
		}

		public TransformationMatrixManaged Transpose()
		{
			var result = new TransformationMatrixManaged();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					result.m[r, c] = m[c, r];
			return result;
		}

		/// <summary>The inverse (Gauss-Jordan); a singular matrix throws InvalidOperationException.</summary>
		public TransformationMatrixManaged Inverted()
		{
			var d = new TransformationMatrixManagedD(this).Inverted();
			var result = new TransformationMatrixManaged();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					result.m[r, c] = (float)d[r, c];
			return result;
		}

		/// <summary>Sets result to the rotation by angle about the axis through point (right-handed).</summary>
		public static void Create3dRotation(TransformationMatrixManaged result, Vectorf axis, Vectorf point, float angle, AngleUnit unit)
		{
			var n = axis.Normalized();
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle), t = 1f - c;
			float[,] r =
			{
				{ t * n.X * n.X + c, t * n.X * n.Y - s * n.Z, t * n.X * n.Z + s * n.Y },
				{ t * n.X * n.Y + s * n.Z, t * n.Y * n.Y + c, t * n.Y * n.Z - s * n.X },
				{ t * n.X * n.Z - s * n.Y, t * n.Y * n.Z + s * n.X, t * n.Z * n.Z + c },
			};
			float[] p = { point.X, point.Y, point.Z };
			for (int i = 0; i < 3; i++)
			{
				float moved = 0f;
				for (int j = 0; j < 3; j++)
				{
					result.m[i, j] = r[i, j];
					moved += r[i, j] * p[j];
				}
				result.m[i, 3] = p[i] - moved;
				result.m[3, i] = 0f;
			}
			result.m[3, 3] = 1f;
		}

		public static implicit operator TransformationMatrixManagedD(TransformationMatrixManaged matrix)
		{
			return matrix == null ? null : new TransformationMatrixManagedD(matrix);
		}
	}

	public partial class TransformationMatrixManagedD
	{
		readonly double[,] m = new double[4, 4];

		public TransformationMatrixManagedD()
		{
			for (int i = 0; i < 4; i++)
				m[i, i] = 1.0;
		}

		public TransformationMatrixManagedD(TransformationMatrixManagedD other)
		{
			Array.Copy(other.m, m, 16);
		}

		public TransformationMatrixManagedD(TransformationMatrixManaged other)
		{
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					m[r, c] = other[r, c];
		}

		public double this[int row, int column]
		{
			get { return m[row, column]; }
			set { m[row, column] = value; }
		}

		public TransformationMatrixManagedD Inverted()
		{
			var a = (double[,])m.Clone();
			var inv = new TransformationMatrixManagedD();
			for (int col = 0; col < 4; col++)
			{
				int pivot = col;
				for (int r = col + 1; r < 4; r++)
					if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col]))
						pivot = r;
				if (Math.Abs(a[pivot, col]) < 1e-12)
					throw new InvalidOperationException("The matrix is singular.");
				for (int c = 0; c < 4; c++)
				{
					double tmp = a[col, c]; a[col, c] = a[pivot, c]; a[pivot, c] = tmp;
					tmp = inv.m[col, c]; inv.m[col, c] = inv.m[pivot, c]; inv.m[pivot, c] = tmp;
				}
				double f = a[col, col];
				for (int c = 0; c < 4; c++)
				{
					a[col, c] /= f;
					inv.m[col, c] /= f;
				}
				for (int r = 0; r < 4; r++)
				{
					if (r == col)
						continue;
					double g = a[r, col];
					for (int c = 0; c < 4; c++)
					{
						a[r, c] -= g * a[col, c];
						inv.m[r, c] -= g * inv.m[col, c];
					}
				}
			}
			return inv;
		}

		/// <summary>The point p moved by the matrix (rotation and translation).</summary>
		public static Vectord TransformPoint(TransformationMatrixManagedD matrix, Vectord p)
		{
			return new Vectord(
				matrix.m[0, 0] * p.X + matrix.m[0, 1] * p.Y + matrix.m[0, 2] * p.Z + matrix.m[0, 3],
				matrix.m[1, 0] * p.X + matrix.m[1, 1] * p.Y + matrix.m[1, 2] * p.Z + matrix.m[1, 3],
				matrix.m[2, 0] * p.X + matrix.m[2, 1] * p.Y + matrix.m[2, 2] * p.Z + matrix.m[2, 3]);
		}
	}
}
