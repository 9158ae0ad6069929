/*
 * Point style; width defaults to 1, and useVertexColoring is a float set to 0.
 */
namespace MeldeRix.Visualization.TransactionData
{
  public class PointData
  {
    public float width;
    public float useVertexColoring;
    
    public PointData()
    {
      width = 1.0F;
      useVertexColoring = 0;
    }
  }
}
