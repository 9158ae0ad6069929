/*
 * Wraps native engagement options through a handle; Dispose cleans up, then suppresses
 * finalization so the cleanup does not run again.
 */
using System;

namespace MeldeRix
{
    public partial class EngagementOptions : IDisposable
    {
        private protected readonly MeldeRix.detail.EngagementOptionsHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
