/*
 * Enumerates three serializable options for filtering duplicate moves, with fixed values 0 to 2.
 */
namespace MeldeRix
{
  /// <summary>
  /// FilterDuplicateMovesType
  /// </summary>
  [System.Serializable]
  public enum FilterDuplicateMovesType
  {
    All = 0,
    Axis_Values = 1,
    Tool_Coordinate_System = 2
  }
}
