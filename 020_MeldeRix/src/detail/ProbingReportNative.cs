/*
 * Wraps a native probing report pointer whose null value marks disposal and ties it to the public
 * MoveProbingReport, which holds one such wrapper for its whole life. Get and AssertNotDisposed
 * throw ObjectDisposedException once the pointer is null. Dispose runs Dispose(true) before it
 * suppresses finalization.
 */
using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class ProbingReportNative : global::System.IDisposable
    {
        private unsafe global::NativeLayouts.ProbingReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.ProbingReportPtr* Get()
        {
            // Read once into a local, so the pointer that was checked is the one returned.
            global::NativeLayouts.ProbingReportPtr* p = m_ppNative;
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
            // If Dispose(true) throws, SuppressFinalize is skipped and finalization stays
            // registered.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
    public partial class MoveProbingReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.ProbingReportNative m_native;

        public void ResetProbingReport()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
