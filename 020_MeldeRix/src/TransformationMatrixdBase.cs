/*
 * Double-precision matrix base owning a native handle; Dispose cleans up, then suppresses
 * finalization.
 */
using System;

namespace MeldeRix
{
    public partial class TransformationMatrixdBase : IDisposable
    {
        private protected readonly MeldeRix.detail.TransformationMatrixdHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
