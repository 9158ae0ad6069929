/*
 * Holds a TurnMillingBasedTpCalcParamsHandle in a parameter object; Dispose runs Dispose(true),
 * GC.SuppressFinalize and GC.KeepAlive, in that order.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the Turn Milling based toolpath calculation.
    /// </summary>
    public partial class TurnMillingBasedTpCalcParams  : IDisposable
    {
        /// <summary>
        /// Readonly, so it is set during construction and cannot be swapped afterwards.
        /// </summary>
        private protected readonly MeldeRix.detail.TurnMillingBasedTpCalcParamsHandle m_native;

        public void ApplyTurnMillingDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);

            System.GC.KeepAlive(this);
        }

        #endregion
    }

}
