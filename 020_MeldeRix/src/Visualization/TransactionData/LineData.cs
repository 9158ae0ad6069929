/*
 * Line style with defaults width 1, stipple factor 1, and pattern 0xffffffff with all 32 bits set.
 */
namespace MeldeRix.Visualization.TransactionData
{
  public class LineData
  {
    public float width = 1.0F;
    public float stippleFactor = 1.0F;
    public uint stipplePattern = 0xffffffff;
  }
}
