/// <summary>
/// Carries a single enabled setting as a string rather than a boolean.
/// </summary>
sealed internal class FeatureFlag
{
    #region Properties
    public string Enabled { get; set; }
    #endregion
}
