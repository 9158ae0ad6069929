/*
 * Double-precision contour extrusion; only supplies the type argument to ContourExtrusion.
 */
namespace MeldeRix
{
    public class ContourExtrusionBased : ContourExtrusion<double>
    {
        public ContourExtrusionBased()
        {
        }
    }
}
