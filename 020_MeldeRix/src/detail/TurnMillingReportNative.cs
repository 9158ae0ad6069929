/*
 * Wraps a native TurnMillingReportPtr, treating a null pointer as disposed, and gives the public
 * MoveTurnMillingReport its enums for move shape and move type. Get and AssertNotDisposed throw
 * ObjectDisposedException on a null pointer. The report keeps a single readonly wrapper that it
 * cannot swap after construction.
 */
using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class TurnMillingReportNative : global::System.IDisposable
    {
        private unsafe global::NativeLayouts.TurnMillingReportPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.TurnMillingReportPtr* Get()
        {
            // One read of the field, so the check and the return see the same pointer.
            global::NativeLayouts.TurnMillingReportPtr* p = m_ppNative;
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
    public partial class MoveTurnMillingReport : global::System.IDisposable
    {
        /// <summary>
        /// Members take implicit values from CIRCLE 0 to END 4, so reordering them changes the
        /// numbers.
        /// </summary>
        public enum TM_MoveShape
        {
            CIRCLE,
            HELIX,
            LINEAR,
            SPIRAL,
            END
        }

        /// <summary>
        /// Implicit values run from LEADIN 0 through CUT 5, with END at 6.
        /// </summary>
        public enum TM_MoveType
        {
            LEADIN,
            LEADOUT,
            APPROACH,
            RETRACT,
            LINK,
            CUT,
            END
        }

        private protected readonly global::MeldeRix.detail.TurnMillingReportNative m_native;

        public void ResetTurnMillingReport()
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
