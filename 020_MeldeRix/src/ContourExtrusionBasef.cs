/*
 * Single-precision contour extrusion; only supplies the type argument to ContourExtrusion.
 */
namespace MeldeRix
{
    public class ContourExtrusionBasef : ContourExtrusion<float>
    {
        public ContourExtrusionBasef()
        {
        }
    }
}
