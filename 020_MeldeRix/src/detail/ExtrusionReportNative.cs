using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class ExtrusionReportNative : global::System.IDisposable
    {
        /// <summary>
        /// A null pointer is the disposed state; Get and AssertNotDisposed throw
        /// ObjectDisposedException on it.
        /// </summary>
        private unsafe global::NativeLayouts.ExtrusionReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.ExtrusionReportPtr* Get()
        {
            // Read into a local once, so the pointer checked is the pointer returned.
            global::NativeLayouts.ExtrusionReportPtr* p = m_ppNative;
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
            // Keeps this object reachable until Dispose returns, so collection cannot start during
            // the call.
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveExtrusionReport: the build takes it from MoveExtrusionReport.cs
    public partial class MoveExtrusionReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.ExtrusionReportNative m_native;

        public void ResetExtrusionReport()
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
