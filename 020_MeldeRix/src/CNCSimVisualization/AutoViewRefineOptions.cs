/*
 * Holds an unattached native refine-options pointer with two view-model references, frees that
 * pointer through NativeModule.delete, and disposes in the same order as the other wrappers.
 */
using System;

namespace MeldeRix.CNCSimVisualization
{
    public partial class AutoViewRefineOptions : IDisposable
    {
        private unsafe mwCNCSimVisualization.mwAutoViewRefineOptions* m_unattached;
        private MachineTreeViewModel m_machineTreeViewModel = null;
        private StockNodeViewModel m_stockNodeViewModel = null;

        private unsafe void DestroyUnattachedNative()
        {
            NativeModule.delete(m_unattached, 8ul);
            // KeepAlive stops this instance from being finalized while the native delete is still
            // running.
            GC.KeepAlive(this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
