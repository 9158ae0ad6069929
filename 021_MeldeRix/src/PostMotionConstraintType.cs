namespace MeldeRix
{
  /// <summary>
  /// PostMotionConstraintType defines the different constraint type
  /// </summary>
  [System.Serializable]
  public enum PostMotionConstraintType
  {
    /// <summary>
    /// Free_Spin_In_Z_End_Effector. 
    /// The constraint corresponds to spinning in Z for the end-effector the end-effector frame will be freely spun about the Z (or approach ) vector to locate any feasible solution to the motion. If such a
    /// </summary>
    Free_Spin_In_Z_End_Effector = 0,
    /// <summary>
    /// Point_End_Effector. 
    /// There is a concrete construction point for the tool, but not its orientation. this constraint typically defines a point in space through which the tool must pass . the desired location of the point is
    //    defined with respect to a parent co-ordinate system.
    /// </summary>
    Point_End_Effector = 1,
    /// <summary>
    ///  Frame_End_Effector. 
    /// </summary>
    Frame_End_Effector = 2,
    /// <summary>
    /// Linear_Constraint_End_Effector. 
    /// Linear constraint allows defining a line for the tool and two variable length for its origin , one lenght which is parallel to the line and the second one perpendicular.
    /// </summary>
    Linear_Constraint_End_Effector = 3,
    /// <summary>
    /// XY_Constraint_End_Effector. 
    /// The XY_ConstraintEndEffector defines that the tool axis is parallel to Z.
    /// </summary>
    XY_Constraint_End_Effector = 4,
    /// <summary>
    /// General_Spatial_Constrain_End_Effector. 
    /// The GeneralSpatialConstrainEndEffector defines a constrain point for the tool, but no specific orientation required.
    /// </summary>
    General_Spatial_Constrain_End_Effector = 5,
  }
}
