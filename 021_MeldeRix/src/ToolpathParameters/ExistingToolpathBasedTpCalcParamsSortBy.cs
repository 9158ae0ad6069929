/*
 * Serializable choice among four sort options, from complete toolpath to partial toolpath, each
 * pinned to a value from 0 to 3.
 */
namespace MeldeRix.ToolpathParameters
{
  /// <summary>
  /// ExistingToolpathBasedTpCalcParamsSortBy
  /// </summary>
  [System.Serializable]
  public enum ExistingToolpathBasedTpCalcParamsSortBy
  {
    CompleteToolpath = 0,
    Passes = 1,
    Slices = 2,
    PartialToolpath = 3
  }
}
