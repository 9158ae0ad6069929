// Stand-in for MeldeRix.Point2d<T> of the kernel's .NET library: a point of two coordinates.
namespace MeldeRix
{
	public class Point2d<T>
	{
		public T X { get; set; }
		public T Y { get; set; }

		public Point2d()
		{
		}

		public Point2d(T x, T y)
		{
			X = x;
			Y = y;
		}

		public override bool Equals(object obj)
		{
			var other = obj as Point2d<T>;
			return other != null && Equals(X, other.X) && Equals(Y, other.Y);
		}

		public override int GetHashCode()
		{
			return (X == null ? 0 : X.GetHashCode()) ^ (Y == null ? 0 : Y.GetHashCode() << 2);
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1})", X, Y);
		}
	}

	/// <summary>A 2D point with a weight (the control points of a rational curve in UV).</summary>
	public class WeightedPoint2d<T> : Point2d<T>
	{
		public T Weight { get; set; }

		public WeightedPoint2d()
		{
		}

		public WeightedPoint2d(T x, T y, T weight) : base(x, y)
		{
			Weight = weight;
		}
	}
}
