/*
 * Mutable holder for one DetailedPickingInfo value; the property reads and replaces the backing
 * field with no checks.
 */
using MeldeRix.CNCSimVisualization;

namespace MeldeRix.Visualization
{
  public class DetailedPickingInfoOut
  {
    private DetailedPickingInfo detailedInfo;
    
    public DetailedPickingInfo DetailedPickingInfo
    {
      get
      {
        return detailedInfo;
      }
      set
      {
        detailedInfo = value;
      }
    }
  }
}
