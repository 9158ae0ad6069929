/*
 * Holds a RotaryMachiningContainmentParamsHandle in a disposable parameter object that disposes
 * through Dispose(true).
 */
using System;

namespace MeldeRix.ToolpathParameters {
    public partial class RotaryMachiningContainmentParams  : IDisposable
    {
        private protected readonly MeldeRix.detail.RotaryMachiningContainmentParamsHandle m_native;

        public void ApplyRotaryContainmentDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            // Skipped when Dispose(true) throws, leaving any finalizer able to run.
            System.GC.SuppressFinalize(this);

            System.GC.KeepAlive(this);
        }

        #endregion
    }

}
