// Stand-in for MeldeRix.BoundingBoxf of the kernel's .NET library: an axis-aligned box in single precision.
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	public class BoundingBoxf
	{
		public Vectorf Min;
		public Vectorf Max;
		public bool IsInitialized { get; private set; }

		public BoundingBoxf()
		{
		}

		public BoundingBoxf(Vectorf min, Vectorf max)
		{
			Min = new Vectorf(min);
			Max = new Vectorf(max);
			IsInitialized = true;
		}

		public Vectorf Center { get { return (Min + Max) * 0.5f; } }

		public Vectorf Size { get { return Max - Min; } }

		// Job setup UI (024): the box's extents; an empty box has an infinite (negative) extent.
		public float DeltaX { get { return IsInitialized ? Max.X - Min.X : float.NegativeInfinity; } }
		public float DeltaY { get { return IsInitialized ? Max.Y - Min.Y : float.NegativeInfinity; } }
		public float DeltaZ { get { return IsInitialized ? Max.Z - Min.Z : float.NegativeInfinity; } }
		public float MaxExtent { get { return Math.Max(DeltaX, Math.Max(DeltaY, DeltaZ)); } }

		/// <summary>Length of the diagonal; 0 while nothing was added.</summary>
		public float Diagonal { get { return IsInitialized ? (Max - Min).Length : 0f; } }

		public void Add(Vectorf p)
		{
			if (!IsInitialized)
			{
				Min = new Vectorf(p);
				Max = new Vectorf(p);
				IsInitialized = true;
				return;
			}
			Min = new Vectorf(Math.Min(Min.X, p.X), Math.Min(Min.Y, p.Y), Math.Min(Min.Z, p.Z));
			Max = new Vectorf(Math.Max(Max.X, p.X), Math.Max(Max.Y, p.Y), Math.Max(Max.Z, p.Z));
		}

		public void Add(BoundingBoxf other)
		{
			if (other == null || !other.IsInitialized)
				return;
			Add(other.Min);
			Add(other.Max);
		}

		/// <summary>The box around all given boxes; boxes that are null or empty are skipped.</summary>
		public static BoundingBoxf ComputeOverall(IEnumerable<BoundingBoxf> boxes)
		{
			var result = new BoundingBoxf();
			foreach (var b in boxes)
				result.Add(b);
			return result;
		}

		public static BoundingBoxf ComputeOverall(params BoundingBoxf[] boxes)
		{
			return ComputeOverall((IEnumerable<BoundingBoxf>)boxes);
		}
	}
}
