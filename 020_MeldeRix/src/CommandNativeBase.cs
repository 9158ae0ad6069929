/*
 * Base wrapper that owns a native command handle; Dispose cleans up once and then suppresses
 * finalization.
 */
using System;

namespace MeldeRix
{
    public abstract partial class CommandNativeBase : IDisposable
    {
        private protected readonly MeldeRix.detail.CommandNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
