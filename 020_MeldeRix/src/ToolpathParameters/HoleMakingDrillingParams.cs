namespace MeldeRix.ToolpathParameters
{

    /// <summary>
    /// Each hole-making variant casts its own native pointer to the shared base type, because the
    /// base constructor takes that type.
    /// </summary>
#if MELDERIX_REPEAT // repeat of HoleMakingDrillingParams: the build takes it from z_pgc_mwHoleMakingSharedParams.cs
    public unsafe class HoleMakingDrillingParams : HoleMakingSharedParams
    {
        // Constructors
        internal HoleMakingDrillingParams(NativeLayouts.NativeRecord0173* owner, mwHoleMakingDrillingParams* native) : base(owner, (mwHoleMakingSharedParams*) native) {}
    }
#endif

    /// <summary>
    /// Same pattern as drilling; the owner is a NativeRecord0173 pointer, as in
    /// HoleMakingSharedHandle.
    /// </summary>
#if MELDERIX_REPEAT // repeat of HoleMakingThreadTappingParams: the build takes it from z_pgc_mwHoleMakingSharedParams.cs
    public unsafe class HoleMakingThreadTappingParams : HoleMakingSharedParams
    {
        // Constructors
        internal HoleMakingThreadTappingParams(NativeLayouts.NativeRecord0173* owner, mwHoleMakingThreadTappingParams* native) : base(owner, (mwHoleMakingSharedParams*) native) {}
    }
#endif

    /// <summary>
    /// The cast to the shared type must match the base constructor's parameter.
    /// </summary>
#if MELDERIX_REPEAT // repeat of HoleMakingReamingParams: the build takes it from z_pgc_mwHoleMakingSharedParams.cs
    public unsafe class HoleMakingReamingParams : HoleMakingSharedParams
    {
        // Constructors
        internal HoleMakingReamingParams(NativeLayouts.NativeRecord0173* owner, mwHoleMakingReamingParams* native) : base(owner, (mwHoleMakingSharedParams*) native) {}
    }
#endif
}
