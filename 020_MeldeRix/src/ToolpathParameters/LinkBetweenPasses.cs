/*
 * Internal constructor passes the owner and the native pointer, cast to mwInterlinkHandeler*, on
 * to InterlinkHandeler.
 */
namespace MeldeRix.ToolpathParameters
{
    
    public unsafe class LinkBetweenPasses : InterlinkHandeler
    {
        // Constructors
        internal LinkBetweenPasses(NativeLayouts.NativeRecord0933* owner, mwLinkBetweenPasses* native) : base(owner, (mwInterlinkHandeler*) native) {}
    }
}
