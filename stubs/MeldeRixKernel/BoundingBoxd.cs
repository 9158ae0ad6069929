// Stand-in for MeldeRix.BoundingBoxd (and the planar BoundingBoxf2D/BoundingBoxd2D) of the kernel's
// .NET library: axis-aligned boxes.
using System;

namespace MeldeRix
{
	public partial class BoundingBoxd
	{
		public Vectord Min;
		public Vectord Max;
		public bool IsInitialized { get; private set; }

		public BoundingBoxd()
		{
		}

		public BoundingBoxd(Vectord min, Vectord max)
		{
			Min = min;
			Max = max;
			IsInitialized = true;
		}

		public Vectord Center { get { return (Min + Max) * 0.5; } }

		public Vectord Size { get { return Max - Min; } }

		public void Add(Vectord p)
		{
			if (!IsInitialized)
			{
				Min = p;
				Max = p;
				IsInitialized = true;
				return;
			}
			Min = new Vectord(Math.Min(Min.X, p.X), Math.Min(Min.Y, p.Y), Math.Min(Min.Z, p.Z));
			Max = new Vectord(Math.Max(Max.X, p.X), Math.Max(Max.Y, p.Y), Math.Max(Max.Z, p.Z));
		}
	}

	public partial class BoundingBoxd2D
	{
		public double MinX, MinY, MaxX, MaxY;

		public BoundingBoxd2D()
		{
		}

		public BoundingBoxd2D(double minX, double minY, double maxX, double maxY)
		{
			MinX = minX;
			MinY = minY;
			MaxX = maxX;
			MaxY = maxY;
		}
	}

	public class BoundingBoxf2D
	{
		public float MinX, MinY, MaxX, MaxY;

		public BoundingBoxf2D()
		{
		}

		public BoundingBoxf2D(float minX, float minY, float maxX, float maxY)
		{
			MinX = minX;
			MinY = minY;
			MaxX = maxX;
			MaxY = maxY;
		}
	}
}
