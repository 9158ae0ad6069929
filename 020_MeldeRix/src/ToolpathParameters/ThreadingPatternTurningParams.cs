/*
 * Holds a ThreadingPatternTurningParamsHandle in a parameter object; Dispose calls Dispose(true),
 * suppresses finalization and keeps the object alive until it returns.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters that configure the threading pattern turning toolpath computation.
    /// </summary>
    public partial class ThreadingPatternTurningParams  : IDisposable
    {
        /// <summary>
        /// Private protected: visible here and in subclasses within the same assembly.
        /// </summary>
        private protected readonly MeldeRix.detail.ThreadingPatternTurningParamsHandle m_native;

        public void ApplyThreadingPatternDefaults() {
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
