namespace MeldeRix
{
  /// <summary>
  /// PostCollisionAvoindaceMode enumerator is used to define the collision avoidance used during the post processing.
  /// </summary>
  [System.Serializable]
  public enum PostCollisionAvoindaceMode
  {
    /// <summary>
    /// Manipulator_Collision_Avoidance: only manipulator's end.
    /// </summary>
    Manipulator_Collision_Avoidance = 0,
    /// <summary>
    /// System_Collision_Avoidance: both stock and manipulator's end.
    /// </summary>
    System_Collision_Avoidance = 1,
    /// <summary>
    /// None: no collision avoidance.
    /// </summary>
    None = 2
  }
}
