/*
 * Routes a WPF element's lifecycle, layout, visibility, mouse, touch, keyboard and focus events,
 * plus the global per-frame CompositionTarget.Rendering event, to this proxy's handlers, which
 * work with the native Direct3D window pointer. RegisterEvents and UnregisterEvents attach and
 * detach the same set of handlers. One shared flag gates both, so repeated calls neither duplicate
 * subscriptions nor remove handlers twice.
 */
using System.Windows;
using System.Windows.Input;

namespace MeldeRix.CNCSimVisualization
{
	partial class WPFWindowEventProxy
	{
		private FrameworkElement m_control;
		unsafe private NativeD3DWindow* m_window;
		private bool m_eventsRegistered;

		unsafe public WPFWindowEventProxy(NativeD3DWindow* window, FrameworkElement wpfControl)
		{
			m_control = wpfControl;
			m_window = window;
			m_eventsRegistered = false;
		}

		public void RegisterEvents()
		{
			if (!m_eventsRegistered)
			{
				m_eventsRegistered = true;
				// CompositionTarget.Rendering is static and fires once per WPF frame. The
				// subscription keeps this proxy reachable until UnregisterEvents removes it.
				System.Windows.Media.CompositionTarget.Rendering += OnCompositionTargetRendering;
				m_control.SizeChanged += OnSizeChanged;
				m_control.Loaded += OnLoaded;
				m_control.Unloaded += OnUnloaded;
				m_control.Initialized += OnInitialized;
				m_control.IsVisibleChanged += OnIsVisibleChanged;

				// Mouse events.
				m_control.MouseDown += OnMouseDown;
				m_control.MouseUp += OnMouseUp;
				m_control.MouseMove += OnMouseMove;
				m_control.MouseEnter += OnMouseEnter;
				m_control.MouseLeave += OnMouseLeave;
				m_control.MouseWheel += OnMouseWheel;
				m_control.TouchDown += OnTouchDown;
				m_control.TouchUp += OnTouchUp;
				m_control.TouchMove += OnTouchMove;

				// Keyboard events.
				m_control.PreviewKeyDown += OnPreviewKeyDown;
				m_control.KeyDown += OnKeyDown;
				m_control.KeyUp += OnKeyUp;
				m_control.GotFocus += OnGotFocus;
				m_control.LostFocus += OnLostFocus;
			}
		}

		public void UnregisterEvents()
		{
			if (m_eventsRegistered)
			{
				m_eventsRegistered = false;
				// This list must mirror RegisterEvents entry for entry. A handler added there but
				// not removed here stays attached after unregistering.
				System.Windows.Media.CompositionTarget.Rendering -= OnCompositionTargetRendering;
				m_control.SizeChanged -= OnSizeChanged;
				m_control.Loaded -= OnLoaded;
				m_control.Unloaded -= OnUnloaded;
				m_control.Initialized -= OnInitialized;
				m_control.IsVisibleChanged -= OnIsVisibleChanged;

				// Mouse events.
				m_control.MouseDown -= OnMouseDown;
				m_control.MouseUp -= OnMouseUp;
				m_control.MouseMove -= OnMouseMove;
				m_control.MouseEnter -= OnMouseEnter;
				m_control.MouseLeave -= OnMouseLeave;
				m_control.MouseWheel -= OnMouseWheel;
				m_control.TouchDown -= OnTouchDown;
				m_control.TouchUp -= OnTouchUp;
				m_control.TouchMove -= OnTouchMove;

				// Keyboard events.
				m_control.PreviewKeyDown -= OnPreviewKeyDown;
				m_control.KeyDown -= OnKeyDown;
				m_control.KeyUp -= OnKeyUp;
				m_control.GotFocus -= OnGotFocus;
				m_control.LostFocus -= OnLostFocus;
			}
		}
	}
}
