/*
 * Holds a SortTpRoughParamsHandle in a disposable parameter object that disposes through
 * Dispose(true).
 */
using System;

namespace MeldeRix.ToolpathParameters {
    public partial class SortTpRoughParams  : IDisposable
    {
        /// <summary>
        /// Assigned only during construction because it is readonly.
        /// </summary>
        private protected readonly MeldeRix.detail.SortTpRoughParamsHandle m_native;

        public void ApplySortRoughDefaults() {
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
