// The missing halves of TransformationMatrixBase and TransformationMatrixdBase (their other halves
// are in galtaRen.cs): the constructors and factories TransformationMatrix.cs and TransformationMatrixd.cs
// forward to, the indexer, Multiply, Transpose, Inverted and the product. The matrix is kept as a
// TransformationMatrixManaged(D): row-major, element [row, column], translation in column 3.
// Angles are in degrees.
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	public partial class TransformationMatrixBase
	{
		/// <summary>
		/// Set by the parameterless constructor and set again by the other two; readonly allows
		/// that because every assignment happens during construction.
		/// </summary>
		private readonly TransformationMatrixManaged m_matrix;

		/// <summary>
		/// Every other constructor chains here first, so m_native is always set; the typed null
		/// cast picks which NativeObject constructor runs, and no native block is passed in.
		/// </summary>
		public unsafe TransformationMatrixBase()
		{
			m_native = new MeldeRix.detail.NativeObject((NativeLayouts.NativeBlock025*)null);
			m_matrix = new TransformationMatrixManaged();
		}

		/// <summary>
		/// After this() has put a fresh managed matrix in place, it is replaced by a new one built
		/// from the argument, so the field never holds the caller's object.
		/// </summary>
		public TransformationMatrixBase(TransformationMatrixManaged transformationMatrixManaged) : this()
		{
			m_matrix = new TransformationMatrixManaged(transformationMatrixManaged);
		}

		public TransformationMatrixBase(TransformationMatrixBase toCopy) : this()
		{
			m_matrix = new TransformationMatrixManaged(toCopy.m_matrix);
		}

		/// <summary>
		/// Reads and writes go straight to m_matrix; Narrow and Create3dTranslation fill their
		/// results through this setter.
		/// </summary>
		public float this[int row, int column]
		{
			get { return m_matrix[row, column]; }
			set { m_matrix[row, column] = value; }
		}

		public TransformationMatrixManaged ToManagedMatrix()
		{
			return new TransformationMatrixManaged(m_matrix);
		}

		public TransformationMatrix Transpose()
		{
			return new TransformationMatrix(m_matrix.Transpose());
		}

		public TransformationMatrix Inverted()
		{
			return new TransformationMatrix(m_matrix.Inverted());
		}

		/// <summary>The vector moved by the matrix; a direction (isVector) is only rotated.</summary>
		public Vectorf Multiply(Vectorf v, bool isVector)
		{
			// w is the fourth coordinate: 1 for a point, so column 3 adds the translation, and 0
			// for a direction, so it does not. With an identity 3 by 3 part and column 3 =
			// (5,0,0), (1,2,3) becomes (6,2,3) as a point and stays (1,2,3) as a vector. Row 3 is
			// never read.
			float w = isVector ? 0f : 1f;
			return new Vectorf(
				m_matrix[0, 0] * v.X + m_matrix[0, 1] * v.Y + m_matrix[0, 2] * v.Z + m_matrix[0, 3] * w,
				m_matrix[1, 0] * v.X + m_matrix[1, 1] * v.Y + m_matrix[1, 2] * v.Z + m_matrix[1, 3] * w,
				m_matrix[2, 0] * v.X + m_matrix[2, 1] * v.Y + m_matrix[2, 2] * v.Z + m_matrix[2, 3] * w);
		}

		public static TransformationMatrix operator *(TransformationMatrixBase m1, TransformationMatrixBase m2)
		{
			return CombineMatrices(m1, m2);
		}

		public static TransformationMatrix CombineMatrices(TransformationMatrixBase m1, TransformationMatrixBase m2)
		{
			// The float product comes from TransformationMatrixManaged's own * operator, while the
			// double class multiplies in its own loop.
			return new TransformationMatrix(m1.m_matrix * m2.m_matrix);
		}

		/// <summary>
		/// The float factories widen their inputs to double, build the matrix with the
		/// TransformationMatrixdBase overload of the same shape, and narrow each element back to
		/// float.
		/// </summary>
		public static TransformationMatrix Create3dRotation(Vectorf startOrientation, Vectorf endOrientation, Point3d<float> translationVector)
		{
			return Narrow(TransformationMatrixdBase.Create3dRotation(Widen(startOrientation), Widen(endOrientation), new Point3d<double>(translationVector.X, translationVector.Y, translationVector.Z)));
		}

		public static TransformationMatrix Create3dRotation(Vectorf axis, Point3d<float> axisBasePoint, float angle)
		{
			return Narrow(TransformationMatrixdBase.Create3dRotation(Widen(axis), new Point3d<double>(axisBasePoint.X, axisBasePoint.Y, axisBasePoint.Z), angle));
		}

		public static TransformationMatrix Create3dRotation(Vectorf axis, float angle)
		{
			return Narrow(TransformationMatrixdBase.Create3dRotation(Widen(axis), angle));
		}

		public static TransformationMatrix Create3dTranslation(Point3d<float> translationVector)
		{
			// Only column 3 is written; every other element stays as the new TransformationMatrix
			// was constructed.
			var result = new TransformationMatrix();
			result[0, 3] = translationVector.X;
			result[1, 3] = translationVector.Y;
			result[2, 3] = translationVector.Z;
			return result;
		}

		public static TransformationMatrix Create3dTranslation(Vectorf translationVector)
		{
			return Create3dTranslation(new Point3d<float>(translationVector.X, translationVector.Y, translationVector.Z));
		}

		public static List<TransformationMatrix> CreateIntermediaryTransforms(TransformationMatrixBase start, TransformationMatrixBase end, int steps)
		{
			var result = new List<TransformationMatrix>();
			// Both ends are widened, interpolated in double and each step is narrowed back, so the
			// list keeps the count and order of the double version.
			foreach (var m in TransformationMatrixdBase.CreateIntermediaryTransforms(Widen(start), Widen(end), steps))
				result.Add(Narrow(m));
			return result;
		}

		private static Vectord Widen(Vectorf v)
		{
			return new Vectord(v.X, v.Y, v.Z);
		}

		private static TransformationMatrixd Widen(TransformationMatrixBase m)
		{
			return new TransformationMatrixd(new TransformationMatrixManagedD(m.m_matrix));
		}

		private static TransformationMatrix Narrow(TransformationMatrixdBase m)
		{
			// All 16 elements are copied, bottom row included, and each is cast to float, so any
			// precision beyond float is dropped.
			var result = new TransformationMatrix();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					result[r, c] = (float)m[r, c];
			return result;
		}
	}

	public partial class TransformationMatrixdBase
	{
		private readonly TransformationMatrixManagedD m_matrix;

		public unsafe TransformationMatrixdBase()
		{
			// As in the float class, the typed null cast selects the NativeSession constructor,
			// and the other two constructors run this one first.
			m_native = new MeldeRix.detail.NativeSession((NativeLayouts.NativeBlock024*)null);
			m_matrix = new TransformationMatrixManagedD();
		}

		public TransformationMatrixdBase(TransformationMatrixManagedD transformationMatrixManaged) : this()
		{
			m_matrix = new TransformationMatrixManagedD(transformationMatrixManaged);
		}

		public TransformationMatrixdBase(TransformationMatrixdBase toCopy) : this()
		{
			m_matrix = new TransformationMatrixManagedD(toCopy.m_matrix);
		}

		public double this[int row, int column]
		{
			get { return m_matrix[row, column]; }
			set { m_matrix[row, column] = value; }
		}

		public TransformationMatrixManagedD ToManagedMatrix()
		{
			return new TransformationMatrixManagedD(m_matrix);
		}

		// The elements by name: m<row><column>.
		public double m00 { get { return m_matrix[0, 0]; } set { m_matrix[0, 0] = value; } }
		public double m01 { get { return m_matrix[0, 1]; } set { m_matrix[0, 1] = value; } }
		public double m02 { get { return m_matrix[0, 2]; } set { m_matrix[0, 2] = value; } }
		public double m03 { get { return m_matrix[0, 3]; } set { m_matrix[0, 3] = value; } }
		public double m10 { get { return m_matrix[1, 0]; } set { m_matrix[1, 0] = value; } }
		public double m11 { get { return m_matrix[1, 1]; } set { m_matrix[1, 1] = value; } }
		public double m12 { get { return m_matrix[1, 2]; } set { m_matrix[1, 2] = value; } }
		public double m13 { get { return m_matrix[1, 3]; } set { m_matrix[1, 3] = value; } }
		public double m20 { get { return m_matrix[2, 0]; } set { m_matrix[2, 0] = value; } }
		public double m21 { get { return m_matrix[2, 1]; } set { m_matrix[2, 1] = value; } }
		public double m22 { get { return m_matrix[2, 2]; } set { m_matrix[2, 2] = value; } }
		public double m23 { get { return m_matrix[2, 3]; } set { m_matrix[2, 3] = value; } }
		public double m30 { get { return m_matrix[3, 0]; } set { m_matrix[3, 0] = value; } }
		public double m31 { get { return m_matrix[3, 1]; } set { m_matrix[3, 1] = value; } }
		public double m32 { get { return m_matrix[3, 2]; } set { m_matrix[3, 2] = value; } }
		public double m33 { get { return m_matrix[3, 3]; } set { m_matrix[3, 3] = value; } }

		public TransformationMatrixd Transpose()
		{
			// Built element by element through this matrix's indexer into a new
			// TransformationMatrixd; this code only reads from this matrix.
			var result = new TransformationMatrixd();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					result[r, c] = this[c, r];
			return result;
		}

		public TransformationMatrixd Inverted()
		{
			return new TransformationMatrixd(m_matrix.Inverted());
		}

		/// <summary>The vector moved by the matrix; a direction (isVector) is only rotated.</summary>
		public Vectord Multiply(Vectord v, bool isVector)
		{
			double w = isVector ? 0.0 : 1.0;
			return new Vectord(
				m_matrix[0, 0] * v.X + m_matrix[0, 1] * v.Y + m_matrix[0, 2] * v.Z + m_matrix[0, 3] * w,
				m_matrix[1, 0] * v.X + m_matrix[1, 1] * v.Y + m_matrix[1, 2] * v.Z + m_matrix[1, 3] * w,
				m_matrix[2, 0] * v.X + m_matrix[2, 1] * v.Y + m_matrix[2, 2] * v.Z + m_matrix[2, 3] * w);
		}

		/// <summary>
		/// m2 is applied first: when m2's bottom row is (0,0,0,1), Multiply on m1 * m2 gives the
		/// same as m1.Multiply(m2.Multiply(v)).
		/// </summary>
		public static TransformationMatrixd operator *(TransformationMatrixdBase m1, TransformationMatrixdBase m2)
		{
			return CombineMatrices(m1, m2);
		}

		/// <summary>
		/// Full 4 by 4 product, bottom row included: result[r,c] is the sum over k of m1[r,k] *
		/// m2[k,c].
		/// </summary>
		public static TransformationMatrixd CombineMatrices(TransformationMatrixdBase m1, TransformationMatrixdBase m2)
		{
			var result = new TransformationMatrixd();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
				{
					double sum = 0.0;
					for (int k = 0; k < 4; k++)
						sum += m1[r, k] * m2[k, c];
					result[r, c] = sum;
				}
			return result;
		}

		/// <summary>The rotation that turns startOrientation into endOrientation, then the translation.</summary>
		public static TransformationMatrixd Create3dRotation(Vectord startOrientation, Vectord endOrientation, Point3d<double> translationVector)
		{
			Vectord from = startOrientation.Normalized();
			Vectord to = endOrientation.Normalized();
			// Clamped to [-1, 1] because rounding can push the dot product of two unit vectors
			// just past 1, and Math.Acos returns NaN outside that range.
			double cos = Math.Max(-1.0, Math.Min(1.0, from.X * to.X + from.Y * to.Y + from.Z * to.Z));
			// Its length is the sine of the angle between the two unit vectors, so it is near zero
			// when they are parallel or opposite.
			Vectord axis = Vectord.CrossProduct(from, to);
			// The fallback crosses with UnitX unless the start lies close to X (|X| of at least
			// 0.9), then with UnitY, so the result is not near zero. Example: (1,0,0) to (-1,0,0)
			// gives (1,0,0) x UnitY = (0,0,1), and the angle below is 180.
			if (axis.Length < 1e-12)
			{
				// Parallel: no turn; opposite: half a turn about any axis square to the start.
				axis = Math.Abs(from.X) < 0.9 ? Vectord.CrossProduct(from, Vectord.UnitX) : Vectord.CrossProduct(from, Vectord.UnitY);
			}
			// The angle is converted to degrees because the axis-angle overload takes degrees.
			TransformationMatrixd result = Create3dRotation(axis, Math.Acos(cos) * 180.0 / Math.PI);
			// Column 3 is written after the turn is built, so the translation is added after
			// rotating and is not itself turned.
			result[0, 3] = translationVector.X;
			result[1, 3] = translationVector.Y;
			result[2, 3] = translationVector.Z;
			return result;
		}

		public static TransformationMatrixd Create3dRotation(Vectord axis, Point3d<double> axisBasePoint, double angle)
		{
			TransformationMatrixd rotation = Create3dRotation(axis, angle);
			double[] p = { axisBasePoint.X, axisBasePoint.Y, axisBasePoint.Z };
			// Column 3 becomes p - R·p, so the base point maps to itself. Example: 90 degrees
			// about Z through (1,0,0): R·p = (0,1,0), column 3 = (1,-1,0), and p goes to (0,1,0) +
			// (1,-1,0) = (1,0,0).
			for (int i = 0; i < 3; i++)
				rotation[i, 3] = p[i] - (rotation[i, 0] * p[0] + rotation[i, 1] * p[1] + rotation[i, 2] * p[2]);
			return rotation;
		}

		/// <summary>The rotation by angle (degrees, right-handed) about the axis through the origin.</summary>
		public static TransformationMatrixd Create3dRotation(Vectord axis, double angle)
		{
			Vectord n = axis.Normalized();
			double a = angle * Math.PI / 180.0;
			// The axis-angle formula with c = cos, s = sin and t = 1 - c of the angle in radians.
			// Example: 90 degrees about (0,0,1) gives c = 0 and s = 1, so [0,1] = -1 and [1,0] =
			// 1, turning (1,0,0) into (0,1,0). Column 3 and row 3 are left as the new matrix has
			// them.
			double c = Math.Cos(a), s = Math.Sin(a), t = 1.0 - c;
			var result = new TransformationMatrixd();
			result[0, 0] = t * n.X * n.X + c; result[0, 1] = t * n.X * n.Y - s * n.Z; result[0, 2] = t * n.X * n.Z + s * n.Y;
			result[1, 0] = t * n.X * n.Y + s * n.Z; result[1, 1] = t * n.Y * n.Y + c; result[1, 2] = t * n.Y * n.Z - s * n.X;
			result[2, 0] = t * n.X * n.Z - s * n.Y; result[2, 1] = t * n.Y * n.Z + s * n.X; result[2, 2] = t * n.Z * n.Z + c;
			return result;
		}

		public static TransformationMatrixd Create3dTranslation(Point3d<double> translationVector)
		{
			var result = new TransformationMatrixd();
			result[0, 3] = translationVector.X;
			result[1, 3] = translationVector.Y;
			result[2, 3] = translationVector.Z;
			return result;
		}

		public static TransformationMatrixd Create3dTranslation(Vectord translationVector)
		{
			return Create3dTranslation(new Point3d<double>(translationVector.X, translationVector.Y, translationVector.Z));
		}

		/// <summary>
		/// steps matrices from start to end (end included): the translation moves in even steps, the
		/// rotation turns in even steps about the axis of the turn from start to end.
		/// </summary>
		public static List<TransformationMatrixd> CreateIntermediaryTransforms(TransformationMatrixdBase start, TransformationMatrixdBase end, int steps)
		{
			var result = new List<TransformationMatrixd>();
			// The turn from start to end: end = turn * start, so turn = end * start^T (rotation parts).
			var turn = new double[3, 3];
			// turn[r,c] sums end[r,k] * start[c,k], which is end's rotation part times the
			// transpose of start's; this is the turn only while start's rotation part is
			// orthonormal, so that its transpose is its inverse.
			for (int r = 0; r < 3; r++)
				for (int c = 0; c < 3; c++)
					for (int k = 0; k < 3; k++)
						turn[r, c] += end[r, k] * start[c, k];
			// The trace of a rotation is 1 + 2·cos(angle), so this recovers the cosine; the clamp
			// keeps Acos from returning NaN.
			double cos = Math.Max(-1.0, Math.Min(1.0, (turn[0, 0] + turn[1, 1] + turn[2, 2] - 1.0) / 2.0));
			double angle = Math.Acos(cos) * 180.0 / Math.PI;
			// The antisymmetric part of the turn is 2·sin(angle) times its axis; its length is
			// near zero at 0 degrees and also at 180, and then UnitZ is used.
			var axis = new Vectord(turn[2, 1] - turn[1, 2], turn[0, 2] - turn[2, 0], turn[1, 0] - turn[0, 1]);
			if (axis.Length < 1e-12)
				axis = Vectord.UnitZ;
			// i runs from 1 to steps, so start is not in the list and the last entry has f = 1;
			// steps of 0 or less gives an empty list. Example: steps = 4 gives f = 0.25, 0.5, 0.75
			// and 1.
			for (int i = 1; i <= steps; i++)
			{
				double f = (double)i / steps;
				// The partial turn about the origin is applied to start, then column 3 is
				// overwritten by straight-line interpolation. Example: translations (0,0,0) and
				// (10,0,0) with 4 steps give x = 2.5, 5, 7.5 and 10.
				TransformationMatrixd step = CombineMatrices(Create3dRotation(axis, angle * f), start);
				for (int r = 0; r < 3; r++)
					step[r, 3] = start[r, 3] + (end[r, 3] - start[r, 3]) * f;
				result.Add(step);
			}
			return result;
		}
	}
}
