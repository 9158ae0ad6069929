/*
 * Holds a SawMachiningBasedTpCalcParamsHandle in a disposable parameter object; Dispose calls
 * Dispose(true) and then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the Saw Machining based toolpath calculation.
    /// </summary>
    public partial class SawMachiningBasedTpCalcParams  : IDisposable
    {
        private protected readonly MeldeRix.detail.SawMachiningBasedTpCalcParamsHandle m_native;

        public void ApplySawMachiningDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);

            // Keeps this object reachable until Dispose(true) and SuppressFinalize have returned.
            System.GC.KeepAlive(this);
        }

        #endregion
    }

}
