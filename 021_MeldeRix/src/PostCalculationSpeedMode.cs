namespace MeldeRix
{
  /// <summary>
  /// The Kinematic calculation mode is a trade-off between calculation time and smoothness
  /// </summary>
  [System.Serializable]
  public enum PostCalculationSpeedMode
  {
    /// <summary>
    /// Caclulation mode is full. No optimization is applied during this mode.
    /// </summary>
    Full = 0,
    /// <summary>
    /// Optimization is applied in this calculation mode.
    /// </summary>
    Optimized = 1,
    /// <summary>
    /// Calculation has higher speed but a lower Smoothness control will be perform.
    /// </summary>
    Fast = 2
  }
}
