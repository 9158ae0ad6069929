/*
 * Holds a TransformToolpathBasedTpCalcParamsHandle in a parameter object; Dispose calls
 * Dispose(true), suppresses finalization, then calls GC.KeepAlive on itself.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the TransformToolpath based toolpath calculation.
    /// </summary>
    public partial class TransformToolpathBasedTpCalcParams  : IDisposable
    {
        /// <summary>
        /// The handle's Get throws ObjectDisposedException when its native pointer is null.
        /// </summary>
        private protected readonly MeldeRix.detail.TransformToolpathBasedTpCalcParamsHandle m_native;

        public void ApplyTransformToolpathDefaults() {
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
