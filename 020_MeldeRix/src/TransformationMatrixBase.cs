/*
 * Single-precision matrix base owning a native handle; Dispose cleans up, then suppresses
 * finalization.
 */
using System;

namespace MeldeRix
{
    public partial class TransformationMatrixBase : IDisposable
    {
        private protected readonly MeldeRix.detail.TransformationMatrixHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
