using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class WeldingReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null after disposal; Get and AssertNotDisposed throw ObjectDisposedException instead of
        /// handing out a null pointer.
        /// </summary>
        private unsafe global::NativeLayouts.WeldingReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.WeldingReportPtr* Get()
        {
            // Single read of the field, so check and return cannot see different values.
            global::NativeLayouts.WeldingReportPtr* p = m_ppNative;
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
            // Must precede SuppressFinalize: if Dispose(true) throws, the object stays queued for
            // finalization.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveWeldingReport: the build takes it from MoveWeldingReport.cs
    public partial class MoveWeldingReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.WeldingReportNative m_native;

        public void ResetWeldingReport()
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
