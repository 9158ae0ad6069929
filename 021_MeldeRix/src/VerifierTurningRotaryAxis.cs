namespace MeldeRix
{
  /// <summary>
  /// Verifier turning rotary axis
  /// </summary>
  [System.Serializable]
  public enum VerifierTurningRotaryAxis
  {
    /// <summary>
    /// X Axis
    /// </summary>
    XAxis = 0,
    /// <summary>
    /// Y Axis
    /// </summary>
    YAxis = 1,
    /// <summary>
    /// Z Axis
    /// </summary>
    ZAxis = 2
  }
}
