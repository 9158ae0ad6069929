using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class LayerTimeReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null once disposed; both Get and AssertNotDisposed test this before any native access.
        /// </summary>
        private unsafe global::NativeLayouts.LayerTimeReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.LayerTimeReportPtr* Get()
        {
            // One read of the field, so the pointer that passed the null check is the one
            // returned.
            global::NativeLayouts.LayerTimeReportPtr* p = m_ppNative;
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
            // Dispose(true) comes first so that a throw from it skips SuppressFinalize and the
            // finalizer still runs.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveLayerTimeReport: the build takes it from MoveLayerTimeReport.cs
    public partial class MoveLayerTimeReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.LayerTimeReportNative m_native;

        public void ResetLayerTimeReport()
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
