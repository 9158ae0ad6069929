/*
 * Keeps a detail.HighSpeedLinksHandle in a readonly field open to derived classes; Dispose runs
 * Dispose(true) and then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class HighSpeedLinksParams : IDisposable
    {
        private protected readonly detail.HighSpeedLinksHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
