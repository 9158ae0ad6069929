/*
 * Abstract polyline wrapper owning a native handle; Dispose cleans up once, then suppresses
 * finalization.
 */
using System;

namespace MeldeRix
{
    public abstract partial class PolylineNativeBase : IDisposable
    {
        private protected readonly MeldeRix.detail.PolylineNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
