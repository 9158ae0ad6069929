/*
 * Declares bit flags for the four rectangle corners; All sets all four bits.
 */
using System.Windows;

namespace devDept.Eyeshot.Designer
{
    public enum RectangleEdgeFilter
    {
        None = 0,
        TopLeft = 1,
        TopRight = 0x2,
        BottomLeft = 0x4,
        BottomRight = 0x8,
        All = 0xF
    }
}
