/*
 * Keeps a detail.ImpellerHandle in a readonly field for derived classes; Dispose runs
 * Dispose(true) and then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class ImpellerParams : IDisposable
    {
        private protected readonly detail.ImpellerHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
