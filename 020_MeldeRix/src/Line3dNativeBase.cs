/*
 * Abstract 3D line wrapper owning a native handle; Dispose cleans up once, then suppresses
 * finalization.
 */
using System;

namespace MeldeRix
{
    public abstract partial class Line3dNativeBase : IDisposable
    {
        private protected readonly MeldeRix.detail.Line3dNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
