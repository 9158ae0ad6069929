using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class CutterRadiusCompensationReportNative : global::System.IDisposable
    {
        /// <summary>
        /// A null pointer means disposed; Get and AssertNotDisposed throw ObjectDisposedException
        /// while it is null.
        /// </summary>
        private unsafe global::NativeLayouts.CutterRadiusCompensationReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.CutterRadiusCompensationReportPtr* Get()
        {
            // Read once into a local, so the null check and the returned pointer come from one
            // read.
            global::NativeLayouts.CutterRadiusCompensationReportPtr* p = m_ppNative;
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
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveCutterRadiusCompensationReport: the build takes it from MoveCutterRadiusCompensationReport.cs
    public partial class MoveCutterRadiusCompensationReport : global::System.IDisposable
    {
        /// <summary>
        /// Readonly, so the wrapper keeps the same native holder for its whole life; only a
        /// constructor can set it.
        /// </summary>
        private protected readonly global::MeldeRix.detail.CutterRadiusCompensationReportNative m_native;

        public void ResetCutterRadiusCompensationReport()
        {
        }

        public void Dispose()
        {
            // Precedes SuppressFinalize, so a throw from it keeps finalization registered.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
#endif
}
