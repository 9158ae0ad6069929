namespace MeldeRix.ToolpathParameters
{
    /// <summary> This enum describes the available surface offset modes, used for <see cref="P:HoleMakingParams.SurfaceOffsetMode">HoleMakingParams.SurfaceOffsetMode</see> </summary>
    [System.Serializable]
    public enum SharedHoleMakingParamsSurfaceOffsetMode
    {
        /// <summary> Shifts the points or lines normally to the surface provided  to the operation by the distance specified with parameter <see cref="P:HoleMakingParams.SurfaceOffsetNormalShift">HoleMakingParams.SurfaceOffsetNormalShift</see>. This is the default value.  </summary>
        ShmSomShiftNormalToSurface,
        /// <summary>Shifts the points or lines axially by the distance specified with parameter <see cref="P:HoleMakingParams.SurfaceOffsetAxialShift">HoleMakingParams.SurfaceOffsetAxialShift</see>.  The final shift will be computed by the first facet intersected by the tool reference line.</summary>
        ShmSomShiftAxialFirstContact,
    }
}
