/*
 * Keeps a detail.ImpellerSplittersHandle in a readonly field open to derived classes; Dispose runs
 * Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class ImpellerSplittersImpellerParams : IDisposable
    {
        private protected readonly detail.ImpellerSplittersHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
