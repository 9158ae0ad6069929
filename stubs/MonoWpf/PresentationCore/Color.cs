// Stand-in for WPF's System.Windows.Media.Color and Colors (PresentationCore): an sRGB colour value.
namespace System.Windows.Media
{
	/// <summary>
	/// Holds only the sRGB bytes; WPF's Color also keeps the scRGB floats ScA to ScB in step with
	/// them.
	/// </summary>
	public struct Color : IEquatable<Color>
	{
		public byte A { get; set; }

		public byte R { get; set; }

		public byte G { get; set; }

		public byte B { get; set; }

		public static Color FromArgb(byte a, byte r, byte g, byte b)
		{
			return new Color { A = a, R = r, G = g, B = b };
		}

		public static Color FromRgb(byte r, byte g, byte b)
		{
			return FromArgb(255, r, g, b);
		}

		public static bool operator ==(Color color1, Color color2)
		{
			return color1.A == color2.A && color1.R == color2.R && color1.G == color2.G && color1.B == color2.B;
		}

		public static bool operator !=(Color color1, Color color2)
		{
			return !(color1 == color2);
		}

		public bool Equals(Color color)
		{
			return this == color;
		}

		public override bool Equals(object o)
		{
			return o is Color color && this == color;
		}

		public override int GetHashCode()
		{
			return (A << 24) | (R << 16) | (G << 8) | B;
		}
	}

	public static class Colors
	{
		public static Color Black => Color.FromRgb(0, 0, 0);
	}
}
