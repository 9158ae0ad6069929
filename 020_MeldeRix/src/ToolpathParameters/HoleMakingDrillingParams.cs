namespace MeldeRix.ToolpathParameters
{

    /// <summary>
    /// Each hole-making variant casts its own native pointer to the shared base type, because the
    /// base constructor takes that type.
    /// </summary>
    public unsafe class HoleMakingDrillingParams : HoleMakingSharedParams
    {
        // Constructors
        internal HoleMakingDrillingParams(NativeLayouts.NativeRecord0173* owner, mwHoleMakingDrillingParams* native) : base(owner, (mwHoleMakingSharedParams*) native) {}
    }

    /// <summary>
    /// Same pattern as drilling; the owner is a NativeRecord0173 pointer, as in
    /// HoleMakingSharedHandle.
    /// </summary>
    public unsafe class HoleMakingThreadTappingParams : HoleMakingSharedParams
    {
        // Constructors
        internal HoleMakingThreadTappingParams(NativeLayouts.NativeRecord0173* owner, mwHoleMakingThreadTappingParams* native) : base(owner, (mwHoleMakingSharedParams*) native) {}
    }

    /// <summary>
    /// The cast to the shared type must match the base constructor's parameter.
    /// </summary>
    public unsafe class HoleMakingReamingParams : HoleMakingSharedParams
    {
        // Constructors
        internal HoleMakingReamingParams(NativeLayouts.NativeRecord0173* owner, mwHoleMakingReamingParams* native) : base(owner, (mwHoleMakingSharedParams*) native) {}
    }
}
