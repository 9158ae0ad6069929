/*
 * Holds a TrochoidalPatternParamsHandle in a disposable parameter object and nests a Lead type
 * that holds its own LeadHandle and disposes the same way.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the trochoidal toolpath calculation.
    /// </summary>
    public partial class TrochoidalPatternParams  : IDisposable
    {
        private protected readonly MeldeRix.detail.TrochoidalPatternParamsHandle m_native;

        public void ApplyTrochoidalDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);

            System.GC.KeepAlive(this);
        }
        #endregion

        #region Lead
        /// <summary>
        /// One of the `TrochoidalPattern`'s leads.
        /// </summary>
        public partial class Lead  : IDisposable
        {
            /// <summary>
            /// A Lead instance has no link to an outer TrochoidalPatternParams object; nesting only
            /// scopes the name to TrochoidalPatternParams.Lead.
            /// </summary>
            private protected readonly MeldeRix.detail.LeadHandle m_native;

            public void ApplyLeadDefaults() {
            }

            #region IDisposable Support

            public void Dispose()
            {
                Dispose(true);

                // Skipped if Dispose(true) throws, so a finalizer can still run.
                System.GC.SuppressFinalize(this);

                System.GC.KeepAlive(this);
            }

            #endregion
        }
        #endregion
    }

}
