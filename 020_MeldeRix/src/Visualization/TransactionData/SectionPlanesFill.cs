/*
 * Fill settings for the two section planes with colors and a maximum bounding box; both fills
 * start disabled, and the other fields keep their type defaults.
 */
using System.Drawing;

namespace MeldeRix.Visualization.TransactionData
{
  public class SectionPlanesFill
  {
    public bool firstFillEnabled;
    public Color firstFillColor;
    public bool secondFillEnabled;
    public Color secondFillColor;
    public BoundingBoxf maxBoundingBox;
    
    public SectionPlanesFill()
    {
      firstFillEnabled = false;
      secondFillEnabled = false;
    }
  }
}
