/*
 * Serializable switch between automatic and user-defined helical arc definition, fixed at 0 and 1.
 */
namespace MeldeRix.ToolpathParameters
{
  /// <summary>
  /// LeadParamsHelicalArcDefinitionMode
  /// </summary>
  [System.Serializable]
  public enum LeadParamsHelicalArcDefinitionMode
  {
    automatic = 0,
    userDefined = 1
  }
}
