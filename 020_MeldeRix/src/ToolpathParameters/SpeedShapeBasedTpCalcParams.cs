/*
 * Holds a SpeedShapeBasedTpCalcParamsHandle in a parameter object; Dispose runs Dispose(true),
 * GC.SuppressFinalize and GC.KeepAlive, in that order.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the SpeedShape based toolpath calculation.
    /// </summary>
    public partial class SpeedShapeBasedTpCalcParams  : IDisposable
    {
        /// <summary>
        /// Get on this handle throws ObjectDisposedException when its pointer is null.
        /// </summary>
        private protected readonly MeldeRix.detail.SpeedShapeBasedTpCalcParamsHandle m_native;

        public void ApplySpeedShapeDefaults() {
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
