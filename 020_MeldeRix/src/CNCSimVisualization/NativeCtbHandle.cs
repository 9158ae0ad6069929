using MeldeRix.detail;
using NativeLayouts;

namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_LEFT_OUT // PickingFramework left out: No overload for method 'PickObjectAtPosition' takes 3 arguments
    public partial class PickingFramework : System.IDisposable
    {
        private protected readonly MeldeRix.detail.NativeCtbHandle m_native;

        /// <summary>
        /// The bool is marshalled as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool PickObjectAtPosition(out PickingInfo pickingOutput, Point2d<int> location)
        {
            // Forwards to the three-argument overload with a fixed third argument of 1.
            return PickObjectAtPosition(out pickingOutput, location, 1);
        }

        public void ReservedSlot()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
#endif
}

namespace MeldeRix.detail
{
    public partial class NativeCtbHandle : System.IDisposable
    {
        private unsafe NativeLayouts.SizedBlock116* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws ObjectDisposedException once the pointer is null. Otherwise it returns the
        /// pointer as stored.
        /// </summary>
        unsafe public NativeLayouts.SizedBlock116* Get()
        {
            // The local copy ensures the pointer returned is exactly the one tested against null.
            NativeLayouts.SizedBlock116* native = m_ppNative;
            if (native == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        /// <summary>
        /// The same null test as Get, for callers that need no pointer back.
        /// </summary>
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
        /// <summary>
        /// Dispose(true) releases first. Finalization is then suppressed so the release cannot run
        /// twice.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
