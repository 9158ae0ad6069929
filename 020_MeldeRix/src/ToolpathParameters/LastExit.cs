/*
 * Holds a detail.LastExitHandle in a readonly field for derived classes; Dispose runs
 * Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class LastExit : IDisposable
    {
        private protected readonly detail.LastExitHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
