namespace MeldeRix.ToolpathParameters
{
    
    // ===========================================================================
    // LinkBetweenRegions
    // ===========================================================================

    public unsafe class LinkBetweenRegions : InterlinkHandeler
    {
        // Constructors
        internal LinkBetweenRegions(NativeLayouts.NativeRecord0933* owner, mwLinkBetweenRegions* native) : base(owner, (mwInterlinkHandeler*) native) {}
    }
}
