/*
 * Serializable choice of machining direction: top, another direction, or multiple directions, with
 * values fixed at 0 to 2.
 */
namespace MeldeRix.ToolpathParameters
{
  /// <summary>
  /// TriangleMeshBasedTpCalcParamsMachiningDirectionMode
  /// </summary>
  [System.Serializable]
  public enum TriangleMeshBasedTpCalcParamsMachiningDirectionMode
  {
    MdmTop = 0,
    MdmOtherDirecton = 1,
    MdmMultipleDirections = 2
  }
}
