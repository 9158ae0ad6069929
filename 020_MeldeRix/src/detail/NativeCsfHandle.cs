/*
 * Guards a native pointer. Get returns it or throws ObjectDisposedException once it is null,
 * AssertNotDisposed makes the same test without returning anything, and Dispose runs Dispose(true)
 * before suppressing finalization.
 */
using MeldeRix.detail;
using NativeLayouts;

namespace MeldeRix.detail
{
    public partial class NativeCsfHandle : System.IDisposable
    {
        private unsafe NativeLayouts.SizedBlock094* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        unsafe public NativeLayouts.SizedBlock094* Get()
        {
            // Because the field is read once into a local, a value cleared between test and return
            // cannot slip through as null.
            NativeLayouts.SizedBlock094* native = m_ppNative;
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
            // Keeps this object reachable until Dispose has finished, so it cannot be finalized in
            // the middle of the release.
            System.GC.KeepAlive(this);
        }
    }
}
