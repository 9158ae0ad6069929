/*
 * Read-only float mesh base over a native handle; its sealed Dispose cleans up, then suppresses
 * finalization.
 */
using System;

namespace MeldeRix
{
    public partial class ReadonlyMeshfBase : BaseReadonlyMeshf, IDisposable
    {
        private protected readonly MeldeRix.detail.ReadonlyMeshfHandle m_native;

        public sealed override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
