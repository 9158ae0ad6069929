// Stand-in for MeldeRix.MeasurablePointd / MeasurableAxis<T> of the kernel's .NET library: a point
// (or axis) that the host's interactor fills in by measuring in its view.
namespace MeldeRix
{
	public class MeasurablePointd
	{
		public double X { get; set; }
		public double Y { get; set; }
		public double Z { get; set; }

		public MeasurablePointd()
		{
		}

		public MeasurablePointd(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public static implicit operator Vectord(MeasurablePointd p)
		{
			return p == null ? new Vectord() : new Vectord(p.X, p.Y, p.Z);
		}
	}

	public class MeasurableAxis<T>
	{
		public T Value { get; set; }
	}
}
