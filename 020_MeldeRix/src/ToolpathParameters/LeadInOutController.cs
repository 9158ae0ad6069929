/*
 * Keeps a detail.LeadInOutHandle in a readonly field for derived classes; Dispose runs
 * Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class LeadInOutController : IDisposable
    {
        private protected readonly detail.LeadInOutHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
