namespace MeldeRix
{
  /// <summary>
  /// Verifier turning spindle mode
  /// </summary>
  [System.Serializable]
  public enum VerifierTurningSpindleMode
  {
    /// <summary>
    /// Spindle mode is selected automatically.
    /// </summary>
    AutoSelect = 2,
    /// <summary>
    /// Spindle is on.
    /// </summary>
    On = 1,
    /// <summary>
    /// Spindle is off.
    /// </summary>
    Off = 0
  }
}
