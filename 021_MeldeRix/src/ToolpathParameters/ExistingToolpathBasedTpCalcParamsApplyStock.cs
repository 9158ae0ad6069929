/*
 * Serializable two-value choice of whether stock applies before or after rotation, fixed at 0 and
 * 1.
 */
namespace MeldeRix.ToolpathParameters
{
  /// <summary>
  /// ExistingToolpathBasedTpCalcParamsApplyStock
  /// </summary>
  [System.Serializable]
  public enum ExistingToolpathBasedTpCalcParamsApplyStock
  {
    BeforeRotation = 0,
    AfterRotation = 1
  }
}
