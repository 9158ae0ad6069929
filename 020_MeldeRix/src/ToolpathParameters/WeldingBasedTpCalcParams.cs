/*
 * Holds a WeldingBasedTpCalcParamsHandle in a disposable parameter object with two nested types,
 * LayerData inside it and ProcessParams inside LayerData, each holding its own handle and
 * disposing through Dispose(true), then GC.SuppressFinalize and GC.KeepAlive.
 */
using System;

namespace MeldeRix.ToolpathParameters {
    /// <summary>
    /// Parameters for the Welding based toolpath calculation.
    /// </summary>
    public partial class WeldingBasedTpCalcParams  : IDisposable
    {
        private protected readonly MeldeRix.detail.WeldingBasedTpCalcParamsHandle m_native;

        public void ApplyWeldingDefaults() {
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);

            // Keeps the outer object reachable until its own Dispose finishes; instances of the
            // nested types are separate objects.
            System.GC.KeepAlive(this);
        }

        #endregion

        #region LayerData
        /// <summary>
        /// Parameters for a `WeldingBasedTpCalc` layer choice.
        /// </summary>
        public partial class LayerData  : IDisposable
        {
            /// <summary>
            /// Holds a LayerDataHandle; a LayerData instance carries no implicit reference to an
            /// outer WeldingBasedTpCalcParams.
            /// </summary>
            private protected readonly MeldeRix.detail.LayerDataHandle m_native;

            public void ApplyLayerDataDefaults() {
            }

            #region IDisposable Support

            public void Dispose()
            {
                Dispose(true);

                System.GC.SuppressFinalize(this);

                System.GC.KeepAlive(this);
            }

            #endregion

            #region ProcessParams
            public partial class ProcessParams  : IDisposable
            {
                /// <summary>
                /// Holds a ProcessParamsHandle; from outside, the type is named
                /// WeldingBasedTpCalcParams.LayerData.ProcessParams.
                /// </summary>
                private protected readonly MeldeRix.detail.ProcessParamsHandle m_native;

                public void ApplyProcessDefaults() {
                }

                #region IDisposable Support

                public void Dispose()
                {
                    Dispose(true);

                    // Skipped if Dispose(true) throws.
                    System.GC.SuppressFinalize(this);

                    System.GC.KeepAlive(this);
                }

                #endregion
            }
            #endregion
        }
        #endregion
    }

}
