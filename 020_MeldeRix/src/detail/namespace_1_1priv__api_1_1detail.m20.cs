/*
 * Wraps a raw NativeLayouts.Block1232 pointer for TurningTpCalcParamsHandle; a null pointer means
 * disposed, and Get and AssertNotDisposed then throw ObjectDisposedException.
 */
using System;

namespace MeldeRix.detail
{

    public partial class TurningTpCalcParamsHandle : IDisposable
    {
        /// <summary>
        /// Non-null on return; what the pointer addresses is not checked here.
        /// </summary>
        public unsafe NativeLayouts.Block1232* Get()
        {
            NativeLayouts.Block1232* r = m_ppNative;
            if (r == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return r;
        }

        private unsafe NativeLayouts.Block1232* m_ppNative;

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            // Skipped if Dispose(true) throws, so a finalizer can still run.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

}
