namespace MeldeRix
{
    #region ENUMS
    /// <summary>
    /// Describes the tool interpolation points in a tool
    /// trace. It allows to create an interpolation usable
    /// for the automatic speed mode.
    /// </summary>
    public enum LinkSegmentInterpolationMarkerType
    {
        /// <summary>
        /// Tool interpolation start point
        /// </summary>
        INTERPOLATION_START = 0,

        /// <summary>
        /// Tool interpolation end point
        /// </summary>
        INTERPOLATION_END = 1,

        /// <summary>
        /// No interpolation
        /// </summary>
        NO_MARK = 2,
    };
    #endregion ENUMS

}
