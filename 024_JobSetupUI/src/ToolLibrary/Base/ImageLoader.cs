/*
 * Loads bitmap resources from the assembly's Resources folder by file name and keeps each loaded
 * image in a static list, so repeat requests return the same frozen instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace JobSetupUI.ToolLibrary.Base
{
    class ImageLoader
    {
        static List<BitmapImage> cachedImages = new List<BitmapImage>();
        public static BitmapImage LoadImage(string name)
        {
            var b = cachedImages.Find((BitmapImage bi) =>
                {
                     return bi.UriSource.AbsolutePath.Equals("/JobSetupUI;component/Resources/" + name);
                });
            if (b == null)
            {
                b = new BitmapImage(new Uri("pack://application:,,,/JobSetupUI;component/Resources/" + name, UriKind.Absolute));
                // Freezing makes the bitmap immutable, which lets WPF use the shared cached
                // instance from any thread.
                b.Freeze();
                cachedImages.Add(b);
            }
            return b;
        }
    }
}
