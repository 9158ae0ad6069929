using System;
using System.Collections;
using System.Windows;
using System.Windows.Interop;
using OpenTK;
using HWND = System.IntPtr;

namespace MeldeRix.CNCSimVisualization
{
    /// <summary>
    /// SpaceMouseInteractor
    /// </summary>
#if MELDERIX_REPEAT // repeat of SpaceMouseInteractor: the build takes it from SpaceMouseInteractor.2.cs
    public class SpaceMouseInteractor : IDisposable
    {
        private protected readonly MeldeRix.detail.NativeObjectWrapper m_native;

        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path releases the native wrapper.
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
#endif

    /// <summary>
    /// Contains methods concerning the 3Dconnexion SpaceMouse
    /// </summary>
    internal partial class SpaceMouseMessageHandler : IDisposable
    {
        private unsafe global::HWND__* m_spaceMouseWindow;
        private readonly MeldeRix.detail.NativeObjectWrapperThird m_native;
        private readonly Hashtable m_visualizers;

        public void RegisterVisualizer(System.Windows.FrameworkElement uiElement, SimulatorVisualizer visualizer)
        {
            // Registering an element that is already present does nothing, so its focus handlers
            // are never attached twice and Hashtable.Add never gets a duplicate key, which would
            // throw.
            if (!m_visualizers.ContainsKey(uiElement))
            {
                m_visualizers.Add(uiElement, visualizer);
                // These focus events let the handler track which registered view receives device
                // input.
                uiElement.GotKeyboardFocus += OnGotKeyboardFocus;
                uiElement.LostKeyboardFocus += OnLostKeyboardFocus;
            }
        }

        public void UnregisterVisualizer(System.Windows.FrameworkElement uiElement)
        {
            // Removing an element that was never registered leaves the table unchanged.
            m_visualizers.Remove(uiElement);
            uiElement.GotKeyboardFocus -= OnGotKeyboardFocus;
            uiElement.LostKeyboardFocus -= OnLostKeyboardFocus;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
