/*
 * Holds a TiltRelativeToCutDirParamsHandle in a disposable parameter object that disposes through
 * Dispose(true).
 */
using System;

namespace MeldeRix.ToolpathParameters {
    public partial class TiltRelativeToCutDirParams  : IDisposable
    {
        private protected readonly MeldeRix.detail.TiltRelativeToCutDirParamsHandle m_native;

        public void ApplyTiltCutDirDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);

            // Stops collection of this object before Dispose returns.
            System.GC.KeepAlive(this);
        }

        #endregion
    }

}
