using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class DrillingReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null marks the disposed state; Get and AssertNotDisposed throw ObjectDisposedException
        /// while it is null.
        /// </summary>
        private unsafe global::NativeLayouts.DrillingReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.DrillingReportPtr* Get()
        {
            // Read once into a local, so the null check and the return use the same value.
            global::NativeLayouts.DrillingReportPtr* p = m_ppNative;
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
            // Keeps this object reachable until Dispose has finished, so it is not collected
            // mid-call.
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveDrillingReport: the build takes it from MoveDrillingReport.cs
    public partial class MoveDrillingReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.DrillingReportNative m_native;

        public void ResetDrillingReport()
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
