/*
 * Part of a disposable partial class with a readonly native field. Dispose forwards to
 * Dispose(true) and then stops the garbage collector from finalizing it.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    #pragma warning disable 0108

    public partial class PocketBossDriveCurvesParams : IDisposable
    {
        private protected readonly detail.NativeStream3 m_native;

        public void ResetDriveCurves()
        {
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
