namespace MeldeRix
{
  /// <summary>
  /// PostTransitionMode enumerator is used to define the transition mode used during the blending post processing.
  /// </summary>
  [System.Serializable]
  public enum PostTransitionMode
  {
    /// <summary>
    /// tm_corner_distance: transition mode accordingly the corner distance between two linear moves
    /// </summary>
    tm_corner_distance = 0
  }
}
