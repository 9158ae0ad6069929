/*
 * Keeps a detail.ImpellerRotationHandle in a readonly field open to derived classes; Dispose runs
 * Dispose(true), then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class ImpellerRotationParams : IDisposable
    {
        private protected readonly detail.ImpellerRotationHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
