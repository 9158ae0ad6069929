namespace MeldeRix
{
  /// <summary>
  /// Retract and rewind type
  /// </summary>
  [System.Serializable]
  public enum RetractAndRewindType
  {
    /// <summary>
    /// The SAVERS 'Limit' system calculates Xmin,Xmax,Ymin,Ymax,Zmin and Zmax positions from the machine configuration
    /// </summary>
    Limits = 0,
    /// <summary>
    /// The SAVERS 'Universal' system uses the Cce position and the tool axis orientation to calculate the the best path to the origin along all three axes
    /// </summary>
    Universal = 1
  }
}
