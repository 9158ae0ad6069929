using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class EngagementReportNative : global::System.IDisposable
    {
        /// <summary>
        /// A null pointer means disposed; Get and AssertNotDisposed throw ObjectDisposedException
        /// while it is null.
        /// </summary>
        private unsafe global::NativeLayouts.EngagementReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.EngagementReportPtr* Get()
        {
            // Copied to a local so the check and the return see one value of the field.
            global::NativeLayouts.EngagementReportPtr* p = m_ppNative;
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
            // Runs only after Dispose(true) returns; if that throws, finalization stays
            // registered.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveEngagementReport: the build takes it from MoveEngagementReport.cs
    public partial class MoveEngagementReport : global::System.IDisposable
    {
        private protected readonly MeldeRix.detail.EngagementReportNative m_native;

        public void ResetEngagementReport()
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
