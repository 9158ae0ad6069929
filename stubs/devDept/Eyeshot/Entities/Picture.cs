// Stand-in for devDept.Eyeshot.Entities.Picture of the vendor CAD library (not here): a bitmap
// laid on a plane with a width and a height; only the members its subclasses call.
using System;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
	[Serializable]
	public class Picture : ICloneable
	{
		public Picture(Plane plane, double width, double height, Bitmap image, bool option)
		{
			Plane = plane;
			Width = width;
			Height = height;
			Image = image;
			Lighted = true;
		}

		protected Picture(Picture another)
		{
			Plane = another.Plane;
			Width = another.Width;
			Height = another.Height;
			Image = another.Image;
			Lighted = another.Lighted;
		}

		public Plane Plane { get; set; }

		public double Width { get; set; }

		public double Height { get; set; }

		public Bitmap Image { get; set; }

		public bool Lighted { get; set; }

		public virtual object Clone()
		{
			return new Picture(this);
		}
	}
}
