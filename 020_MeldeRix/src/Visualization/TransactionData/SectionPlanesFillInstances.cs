/*
 * Holds the Instance for the first and the second section fill; no defaults are set.
 */
namespace MeldeRix.Visualization.TransactionData
{
  public class SectionPlanesFillInstances
  {
    public Instance firstFillInstance;
    public Instance secondFillInstance;
  }
}
