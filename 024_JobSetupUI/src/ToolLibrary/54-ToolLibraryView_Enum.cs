#pragma warning disable 0108

namespace JobSetupUI.ToolLibrary
{
  //Cylinder and cone

  enum ShaftType
  {
    /// <summary>
    /// Whether the shaft is a cylinder alone or a cylinder with a cone.
    /// </summary>
    Cylindrical,
    CylindricalAndCone

  }

  //---------------------------------

  // Profile view

#if KERNEL_ENUM_REPEAT // repeats of the kernel API's MeldeRix.ProfilePositionByAxial/ByRadial (the tools' DefinedBy), used instead
  enum ProfilePositionByAxial
  {
    /// <summary>
    /// How the profile's axial position is given: by a distance or by a reference diameter.
    /// </summary>
    Distance,
    ReferenceDiameter

  }

  enum ProfilePositionByRadial
  {
    Distance,
    MaximumDiameter

  }
#endif

#if KERNEL_ENUM_REPEAT // repeat of the kernel API's MeldeRix.CornerRadiusType, which is used instead
  /// <summary>
  /// None means no corner radius.
  /// </summary>
  enum CornerRadiusType
  {
    None,
    Corner,
    Full

  }
#endif

  //---------------------------------

  // 2D tools Tab

#if KERNEL_ENUM_REPEAT // repeat of the kernel API's MeldeRix.FluteHeightBy (ToolFluteHeight.DefinedBy), used instead
  enum FluteHeightBy
  {
    UpperDiameter,
    Length
  }
#endif
}
