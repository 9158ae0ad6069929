using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class AdditiveFdmReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null marks the disposed state; Get and AssertNotDisposed throw ObjectDisposedException
        /// when they see it.
        /// </summary>
        private unsafe global::NativeLayouts.AdditiveFdmReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.AdditiveFdmReportPtr* Get()
        {
            // One read into a local, so the null check and the returned pointer agree.
            global::NativeLayouts.AdditiveFdmReportPtr* p = m_ppNative;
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
            // Runs before SuppressFinalize, so a throw here leaves the object registered for
            // finalization.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveAdditiveFdmReport: the build takes it from MoveAdditiveFdmReport.cs
    public partial class MoveAdditiveFdmReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.AdditiveFdmReportNative m_native;

        public void ResetAdditiveFdmReport()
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
