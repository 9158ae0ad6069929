namespace MeldeRix
{
  /// <summary>
  /// PostVelocityProfileType defines the different types for the Velocity Profiling
  /// </summary>
  [System.Serializable]
  public enum PostVelocityProfileType
  {
    /// <summary>
    /// proportional - The total distance is considered and a slower profile is calculated when machine is accelerating
    /// </summary>
    proportional = 0, 
    /// <summary>
    /// trapezoidal - A trapezoidal profile of velocity is calculated when machine is accelerating
    /// </summary>
    trapezoidal = 1, 
    /// <summary>
    /// threehalves - A three-halves profile of velocity is calculated when machine is accelerating
    /// </summary>
    threehalves = 2, 
    /// <summary>
    /// scurve - An S-curve profile is calculate when machine is accelerating
    /// </summary>
    scurve = 3 
  } 
} 
