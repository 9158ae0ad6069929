/*
 * Pairs SpaceMouseMessageHandler, which holds a window handle, a NativeCtgHandle and a table of
 * WPF elements, with NativeCtgHandle, which guards a native pointer and treats a null pointer as
 * disposed.
 */
using MeldeRix.detail;
using NativeLayouts;

namespace MeldeRix.CNCSimVisualization
{
    internal partial class SpaceMouseMessageHandler : System.IDisposable
    {
        /// <summary>
        /// Starts as a null window handle.
        /// </summary>
        unsafe private HWND__* m_spaceMouseWindow = default;

        private readonly NativeCtgHandle m_native;

        /// <summary>
        /// Keyed by FrameworkElement. Removing a key that is not in the table leaves it unchanged,
        /// while a null key makes Hashtable.Remove throw ArgumentNullException.
        /// </summary>
        private readonly System.Collections.Hashtable m_visualizers;
        public void UnregisterVisualizer(System.Windows.FrameworkElement uiElement)
        {
            m_visualizers.Remove(uiElement);
            System.GC.KeepAlive(this);
        }

        public void ReservedSlot()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed only after Dispose(true) has returned. If that call
            // throws, the finalizer can still run later.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.detail
{
    public partial class NativeCtgHandle : System.IDisposable
    {
        private unsafe NativeLayouts.SizedBlock131* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        unsafe public NativeLayouts.SizedBlock131* Get()
        {
            // Reading the field once means the null test and the returned pointer use the same
            // value.
            NativeLayouts.SizedBlock131* native = m_ppNative;
            if (native == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        /// <summary>
        /// Gives the same null test as Get to callers that need no pointer.
        /// </summary>
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
    }
}
