using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the Pocket Boss Drive Curves Group toolpath calculation.
    /// </summary>
    public partial class PocketBossDriveCurvesGroupParams  : IDisposable
    {
        /// <summary>
        /// Readonly and private protected: only derived types in this assembly see it, and it never
        /// changes after construction.
        /// </summary>
        private protected readonly MeldeRix.detail.PocketBossDriveCurvesGroupParamsHandle m_native;

        public void ApplyPocketGroupDefaults() {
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
