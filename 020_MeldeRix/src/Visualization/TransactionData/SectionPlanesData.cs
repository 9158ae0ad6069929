/*
 * Two section planes, each given by a normal and a distance, plus int fields for enabling each
 * plane and for fillUnion. The constructor sets both normals to the zero vector and every number
 * and int field to 0.
 */
namespace MeldeRix.Visualization.TransactionData
{
  public class SectionPlanesData
  {
    public Vectorf firstPlaneNormal;
    public float firstPlaneDistance;
    public Vectorf secondPlaneNormal;
    public float secondPlaneDistance;
    public int firstPlaneEnabled;
    public int secondPlaneEnabled;
    public int fillUnion;
    
    public SectionPlanesData()
    {
      firstPlaneNormal = new Vectorf(0f, 0f, 0f);
      firstPlaneDistance = 0f;
      secondPlaneNormal = new Vectorf(0f, 0f, 0f);
      secondPlaneDistance = 0f;
      firstPlaneEnabled = 0;
      secondPlaneEnabled = 0;
      fillUnion = 0;
    }
  }
}
