/*
 * An InterlinkHandeler subtype that adds only an internal constructor over the base.
 */
namespace MeldeRix.ToolpathParameters
{
    
    // ===========================================================================
    // LinkBetweenSlices
    // ===========================================================================

    public unsafe class LinkBetweenSlices : InterlinkHandeler
    {
        /// <summary>
        /// C# has no implicit conversion between these pointer types, so the native pointer is cast
        /// to the base parameter type.
        /// </summary>
        internal LinkBetweenSlices(NativeLayouts.NativeRecord0933* owner, mwLinkBetweenSlices* native) : base(owner, (mwInterlinkHandeler*) native) {}
    }
}
