/*
 * Keeps a detail.LeadControllerHandle in a readonly field for derived classes; Dispose runs
 * Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class LeadController : IDisposable
    {
        private protected readonly detail.LeadControllerHandle m_native;
        
       // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
