/*
 * Serializable two-value choice of whether linking applies before or after rotation, fixed at 0
 * and 1.
 */
namespace MeldeRix.ToolpathParameters
{
  /// <summary>
  /// ExistingToolpathBasedTpCalcParamsApplyLinking
  /// </summary>
  [System.Serializable]
  public enum ExistingToolpathBasedTpCalcParamsApplyLinking
  {
    BeforeRotation = 0,
    AfterRotation = 1
  }
}
