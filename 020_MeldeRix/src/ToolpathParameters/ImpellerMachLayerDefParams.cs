/*
 * Keeps a detail.ImpellerMachLayerHandle in a readonly field open to derived classes; Dispose runs
 * Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class ImpellerMachLayerDefParams : IDisposable
    {
        private protected readonly detail.ImpellerMachLayerHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
