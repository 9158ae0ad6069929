/*
 * Wraps a SpareHandle in a disposable parameter object; Dispose calls Dispose(true), then asks the
 * GC to skip finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the Orthesis based toolpath calculation.
    /// </summary>
    public partial class OrthesisBasedTpCalcParams  : IDisposable
    {
        private protected readonly MeldeRix.detail.SpareHandle m_native;

        public void ApplyOrthesisDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);

            // Keeps this object reachable until the two calls above have finished.
            System.GC.KeepAlive(this);
        }

        #endregion
    }

}
