/*
 * Holds a detail.ImpellerTiltHandle in a readonly field that derived classes can read; Dispose
 * runs Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class ImpellerTiltParams : IDisposable
    {
        private protected readonly detail.ImpellerTiltHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
