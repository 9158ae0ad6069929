using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class HoleMakingReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null once disposed; Get and AssertNotDisposed throw ObjectDisposedException rather than
        /// return or use it.
        /// </summary>
        private unsafe global::NativeLayouts.HoleMakingReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.HoleMakingReportPtr* Get()
        {
            // Copied to a local so the check and the return see a single read of the field.
            global::NativeLayouts.HoleMakingReportPtr* p = m_ppNative;
            if (p == null)
            {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return p;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            // Keeps this object reachable until Dispose has returned, so it cannot be collected
            // mid-call.
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveHoleMakingReport: the build takes it from MoveHoleMakingReport.cs
    public partial class MoveHoleMakingReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.HoleMakingReportNative m_native;

        public void ResetHoleMakingReport()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
#endif
}
