/*
 * Holds a detail.InterlinkHandle in a readonly field that subclasses in this assembly can read,
 * and Dispose runs Dispose(true) before suppressing finalization. GapsAlongCut derives from it,
 * passing its NativeRecord0933 owner and its native pointer, cast to mwInterlinkHandeler*, to the
 * base constructor.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class InterlinkHandeler : IDisposable
    {
        private protected readonly detail.InterlinkHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    // ===========================================================================
    // GapsAlongCut
    // ===========================================================================

    public unsafe class GapsAlongCut : InterlinkHandeler
    {
        // Constructors
        internal GapsAlongCut(NativeLayouts.NativeRecord0933* owner, mwGapsAlongCut* native) : base(owner, (mwInterlinkHandeler*) native) {}
    }
}
