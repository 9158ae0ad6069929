/*
 * Holds a detail.LeadHandle in a readonly field for derived classes; Dispose runs Dispose(true)
 * and then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class LeadParams : IDisposable
    {
        private protected readonly detail.LeadHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
