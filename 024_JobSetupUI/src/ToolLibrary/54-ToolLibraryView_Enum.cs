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

  /// <summary>
  /// None means no corner radius.
  /// </summary>
  enum CornerRadiusType
  {
    None,
    Corner,
    Full

  }

  //---------------------------------

  // 2D tools Tab

  enum FluteHeightBy
  {
    UpperDiameter,
    Length
  }
}
