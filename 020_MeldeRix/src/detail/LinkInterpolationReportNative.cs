using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class LinkInterpolationReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null marks the disposed state; Get and AssertNotDisposed throw ObjectDisposedException
        /// on it.
        /// </summary>
        private unsafe global::NativeLayouts.LinkInterpolationReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.LinkInterpolationReportPtr* Get()
        {
            // One read of the field, so the value that passed the check is the value returned.
            global::NativeLayouts.LinkInterpolationReportPtr* p = m_ppNative;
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
            // Keeps this object reachable until Dispose returns.
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveLinkInterpolationReport: the build takes it from MoveLinkInterpolationReport.cs
    public partial class MoveLinkInterpolationReport : global::System.IDisposable
    {
        /// <summary>
        /// Readonly: set only in a constructor and never switched to another native holder
        /// afterwards.
        /// </summary>
        private protected readonly global::MeldeRix.detail.LinkInterpolationReportNative m_native;

        public void ResetLinkInterpolationReport()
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
