/*
 * Fits a file name into a TextBox by measuring the text in the box's own font and DPI. When the
 * whole name is too wide, it drops characters from the front and adds a leading ellipsis until the
 * rest fits.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MD_CD_PST_Rename.Services
{
    /// <summary>
    /// Shortens a file name to the width of its text box, keeping the end of the name.
    /// </summary>
    public class EllipsisService
    {
        private const string Ellipsis = "...";
        private readonly TextBox control;

        public EllipsisService(TextBox control)
        {
            this.control = control;
        }

        public string AddEllipsisToSelectedFileName(string fileName)
        {
            // The usable width is the box's actual width less padding and borders on both sides
            // and a fixed 4 more. Before layout, ActualWidth is 0, so the name comes back
            // unchanged.
            double available = control.ActualWidth - control.Padding.Left - control.Padding.Right -
                               control.BorderThickness.Left - control.BorderThickness.Right - 4;
            if (string.IsNullOrEmpty(fileName) || available <= 0 || MeasureWidth(fileName) <= available)
                return fileName;

            // Starting one character in and moving right keeps the longest tail that fits. If even
            // a single character is too wide, only the ellipsis is returned.
            for (int start = 1; start < fileName.Length; start++)
            {
                string shortened = Ellipsis + fileName.Substring(start);
                if (MeasureWidth(shortened) <= available)
                    return shortened;
            }
            return Ellipsis;
        }

        private double MeasureWidth(string text)
        {
            var typeface = new Typeface(control.FontFamily, control.FontStyle, control.FontWeight, control.FontStretch);
            return new FormattedText(text, CultureInfo.CurrentCulture, control.FlowDirection, typeface,
                control.FontSize, Brushes.Black, VisualTreeHelper.GetDpi(control).PixelsPerDip).Width;
        }
    }
}
