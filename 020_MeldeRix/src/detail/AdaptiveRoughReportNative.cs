using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class AdaptiveRoughReportNative : global::System.IDisposable
    {
        /// <summary>
        /// Null marks the disposed state; Get and AssertNotDisposed throw ObjectDisposedException
        /// once it is null.
        /// </summary>
        private unsafe global::NativeLayouts.AdaptiveRoughReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.AdaptiveRoughReportPtr* Get()
        {
            // Read into a local once, so the null check and the returned pointer come from the
            // same read of the field.
            global::NativeLayouts.AdaptiveRoughReportPtr* p = m_ppNative;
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
            // Keeps this object reachable until Dispose returns, so it cannot be collected during
            // the call.
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveAdaptiveRoughReport: the build takes it from MoveAdaptiveRoughReport.cs
    public partial class MoveAdaptiveRoughReport : global::System.IDisposable
    {
        private protected readonly MeldeRix.detail.AdaptiveRoughReportNative m_native;

        public void ResetAdaptiveRoughReport()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Members take implicit values, Climb 0 and Conventional 1; reordering them changes the
        /// numbers.
        /// </summary>
        public enum DirectionType
        {
            /// <summary>
            /// Climbing direction.
            /// </summary>
            Climb,
            /// <summary>
            /// Conventional direction.
            /// </summary>
            Conventional
        }
    }
#endif
}
