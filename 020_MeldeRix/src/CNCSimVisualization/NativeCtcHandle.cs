using MeldeRix.detail;
using NativeLayouts;

namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_REPEAT // repeat of SpaceMouseInteractor: the build takes it from SpaceMouseInteractor.2.cs
    public partial class SpaceMouseInteractor : System.IDisposable
    {
        /// <summary>
        /// Wraps the native pointer. Its Get throws after release.
        /// </summary>
        private protected readonly MeldeRix.detail.NativeCtcHandle m_native;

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
    public partial class NativeCtcHandle : System.IDisposable
    {
        private unsafe NativeLayouts.SizedBlock095* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Returns the stored pointer, or throws ObjectDisposedException once it is null.
        /// </summary>
        unsafe public NativeLayouts.SizedBlock095* Get()
        {
            // The field is read once, so the pointer tested is the pointer returned.
            NativeLayouts.SizedBlock095* native = m_ppNative;
            if (native == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
        /// <summary>
        /// Finalization is suppressed only after Dispose(true), so the release cannot run twice.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
