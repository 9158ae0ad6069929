/*
 * Keeps a detail.LinkHandle in a readonly field for derived classes; Dispose runs Dispose(true),
 * then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class LinkParams : IDisposable
    {
        private protected readonly detail.LinkHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
