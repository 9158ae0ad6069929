/*
 * Holds a PlungeRoughParamsHandle in a disposable parameter object; Dispose calls Dispose(true),
 * then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    public partial class PlungeRoughParams  : IDisposable
    {
        private protected readonly MeldeRix.detail.PlungeRoughParamsHandle m_native;

        public void ApplyPlungeRoughDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            // Not reached if Dispose(true) throws, so a finalizer can still run.
            System.GC.SuppressFinalize(this);

            System.GC.KeepAlive(this);
        }

        #endregion
    }

}
