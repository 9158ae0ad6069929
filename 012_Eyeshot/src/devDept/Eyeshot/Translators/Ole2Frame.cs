/*
 * Builds a picture entity that stands in for an OLE2 object, showing a generated placeholder
 * bitmap. The public constructor draws that bitmap and turns lighting off. Cloning goes through
 * the protected copy constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Ole2 RD item representation.
    /// </summary>
    [Serializable]
    public class Ole2Frame : devDept.Eyeshot.Entities.Picture
    {
        /// <summary>
        /// Ole2Frame constructor. For internal use only.
        /// </summary>        
        public Ole2Frame(Plane plane, double width, double height) : base(plane, width, height, null, false)
        {
            this.Image = getDefaultImage();
            this.Lighted = false;
        }

        /// <summary>
        /// Copy constructor behind Clone; it adds no state of its own and leaves all copying to the
        /// base constructor.
        /// </summary>
        protected Ole2Frame(Ole2Frame another) : base(another)
        {
        }

        private Bitmap getDefaultImage()
        {
            int imgSize = 256;

            // The bitmap is created outside the using blocks because it is returned; only the
            // Graphics and Font are disposed here.
            var img = new Bitmap(imgSize, imgSize, PixelFormat.Format24bppRgb);

            using (System.Drawing.Graphics se = System.Drawing.Graphics.FromImage(img))
            using (System.Drawing.Font font = new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular))
            {
                Rectangle rect = new Rectangle(0, 0, imgSize, imgSize);
                // Centering on both axes puts the label in the middle of the 256 by 256 square.
                StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

                se.FillRectangle(System.Drawing.Brushes.White, rect);
                se.DrawString("OLE2 object", font, System.Drawing.Brushes.Black, rect, format);
            }

            return img;
        }

        public override object Clone()
        {
            // Going through the copy constructor keeps the clone an Ole2Frame rather than a plain
            // Picture.
            return new Ole2Frame(this);
        }
    }
}
