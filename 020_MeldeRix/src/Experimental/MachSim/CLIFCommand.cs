/*
 * Abstract CLIF command wrapper holding a native handle; Dispose cleans up once, then suppresses
 * finalization.
 */
using System;

namespace MeldeRix.Experimental.MachSim
{
    public abstract partial class CLIFCommand : IDisposable
    {
        private protected readonly MeldeRix.detail.CLIFCommandHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }



}
