/*
 * Builds a picture entity whose image is a generated placeholder: the constructor draws a
 * 256-pixel white square with one centred line of black text, sets it as the image and turns
 * lighting off. Clone goes through the protected copy constructor, which does not call
 * GenerateImage again.
 */
using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using d = devDept.Eyeshot.Translators;
using devDept.Graphics;

#pragma warning disable 1591

namespace devDept.Eyeshot.Translators
{
	[Serializable]
	public class Ole2Frame : Picture
	{
		public Ole2Frame(Plane plane, double width, double height)
			: base(plane, width, height, null, false)
		{
			// sets image
			Image = GenerateImage();
			Lighted = false;
		}

		protected Ole2Frame(Ole2Frame another) : base(another)
		{
		}

		System.Drawing.Bitmap GenerateImage()
		{
			// The bitmap is always 256 by 256, whatever width and height the frame was given.
			int size = 256;
			System.Drawing.Bitmap fakeImage = new System.Drawing.Bitmap(size, size, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

			using (var g = System.Drawing.Graphics.FromImage(fakeImage))
			using (System.Drawing.Font ArialBold10 = new System.Drawing.Font(ak.di(1800207457), 10, System.Drawing.FontStyle.Regular))
			{
				System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(0, 0, size, size);

				System.Drawing.StringFormat f = new System.Drawing.StringFormat() { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center };

				// Set White Background.
				g.FillRectangle(System.Drawing.Brushes.White, bounds);

				// Write a message.
				g.DrawString(ak.di(1800207477), ArialBold10, System.Drawing.Brushes.Black, bounds, f);
			}

			// Only the Graphics and font are disposed by the using blocks; the bitmap lives on as
			// the frame's Image.
			return fakeImage;

		}

		public override object Clone()
		{
			return new Ole2Frame(this);
		}
	}
}
