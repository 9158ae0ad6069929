namespace MeldeRix.ToolpathParameters
{
    /// <summary>This enum describes the available drilling patterns.
    /// 
    /// 
    /// See <see cref="T:HoleMakingParams">HoleMakingParams</see></summary>
    [System.Serializable]
    public enum SharedHoleMakingParamsPattern
    {
        /// <summary>Cycles at points on surfaces. </summary> 
        ShmPointsOnSurfs,
        /// <summary>Cycles at points fixed on 3D space. </summary> 
        ShmPoints,
        /// <summary>Cycles at lines (2D or 3D). </summary> 
        ShmLines,
        /// <summary>Cycles at lines on surfaces (2D or 3D). </summary> 
        ShmLinesOnSurfs,
        /// <summary>Unsupported. </summary> 
        ShmLinesOnMesh,
    }
}
