/*
 * Keeps a detail.FeedRateSplineHandle in a readonly field open to derived classes; Dispose runs
 * Dispose(true) and then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    
    public unsafe partial class FeedRateForDirectSplineLinksParams : IDisposable
    {
        private protected readonly detail.FeedRateSplineHandle m_native;
        
        // --- cleanup ----------------------------------------------------

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
