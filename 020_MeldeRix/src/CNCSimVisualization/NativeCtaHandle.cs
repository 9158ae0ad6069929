using MeldeRix.detail;
using NativeLayouts;

namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_REPEAT // repeat of PickingInfo: the build takes it from PickingInfo.cs
    public partial class PickingInfo : System.IDisposable
    {
        /// <summary>
        /// Wraps the native pointer. Its Get throws once the pointer has been released.
        /// </summary>
        private protected readonly MeldeRix.detail.NativeCtaHandle m_native;

        public void ReservedSlot()
        {
        }

        /// <summary>
        /// Suppressing finalization after Dispose(true) stops the finalizer from running the
        /// release a second time.
        /// </summary>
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
    public partial class NativeCtaHandle : System.IDisposable
    {
        private unsafe NativeLayouts.SizedBlock117* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// A null pointer means disposed. Callers get ObjectDisposedException instead of a null
        /// dereference.
        /// </summary>
        unsafe public NativeLayouts.SizedBlock117* Get()
        {
            // The field is read once into a local, so the value checked is the value returned.
            NativeLayouts.SizedBlock117* native = m_ppNative;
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
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
