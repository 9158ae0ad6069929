/*
 * Holds a detail.ImpellerAdaptiveHandle in a readonly field that derived classes can read; Dispose
 * runs Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class ImpellerAdaptiveParams : IDisposable
    {
        private protected readonly detail.ImpellerAdaptiveHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
