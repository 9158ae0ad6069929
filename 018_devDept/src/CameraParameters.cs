/// <summary>
/// Holds seven camera settings as plain strings with no parsing or validation, so callers must
/// convert and check each value themselves.
/// </summary>
sealed internal class CameraParameters
{
    #region Properties
    public string Target { get; set; }
    public string Distance { get; set; }
    public string Rotation { get; set; }
    public string ProjectionMode { get; set; }
    public string FocalLength { get; set; }
    public string ZoomFactor { get; set; }
    public string NearPlaneDistanceFactor { get; set; }
    #endregion
}
