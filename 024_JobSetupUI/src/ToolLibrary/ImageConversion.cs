/*
 * Makes the first pure magenta entry of an indexed image's palette transparent and rebuilds the
 * bitmap with the same pixels and that palette; images without a palette are returned unchanged.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.Generic;

namespace JobSetupUI.ToolLibrary
{
    static class ImageConversion
    {
        static public BitmapSource ReplaceTransparency(BitmapSource image)
        {
            // No palette overwritten pixels.
            if (image.Palette == null)
            {
                return image;

            }
            // Create new palette.
            List<Color> colors = new List<Color>(image.Palette.Colors);

            foreach (Color t in colors)
            {
                // Alpha is ignored in the match; default(Color) has all channels zero, so it is
                // fully transparent.
                if (t.R == 255 && t.G == 0 && t.B == 255)
                {
                    colors[colors.IndexOf(t)] = default(Color);
                    // Needed because the list was just modified, and moving the foreach enumerator
                    // again would throw.
                    break;
                }
            }

            BitmapPalette newPalette = new BitmapPalette(colors);
            // Output to new imagesource.
            int[] pixles = new int[image.PixelWidth * image.PixelHeight];
            // Rounds bits per row up to whole bytes, e.g. 10 pixels at 4 bits: (40 + 7) / 8 = 5
            // bytes.
            int stride = (image.PixelWidth * image.Format.BitsPerPixel + 7) / 8;
            image.CopyPixels(pixles, stride, 0);
            return BitmapSource.Create(image.PixelWidth, image.PixelHeight, image.DpiX, image.DpiY, image.Format, newPalette, pixles, stride);

        }
    }
}
