using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class GrindingReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null once disposed; Get and AssertNotDisposed throw ObjectDisposedException instead of
        /// using it.
        /// </summary>
        private unsafe global::NativeLayouts.GrindingReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.GrindingReportPtr* Get()
        {
            // Read into a local once, so the checked pointer and the returned pointer are the
            // same.
            global::NativeLayouts.GrindingReportPtr* p = m_ppNative;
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
            // Dispose(true) comes first; if it throws, SuppressFinalize is skipped and the
            // finalizer can still run.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveGrindingReport: the build takes it from MoveGrindingReport.cs
    public partial class MoveGrindingReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.GrindingReportNative m_native;

        public void ResetGrindingReport()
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
