/*
 * Connects a WPF element to a native D3D window. The constructor stores both and starts
 * unsubscribed. RegisterEvents attaches this proxy's handlers to the element's layout, lifecycle,
 * mouse, touch, keyboard and focus events and to the per-frame CompositionTarget.Rendering event.
 * UnregisterEvents detaches the same set. The m_eventsRegistered flag makes repeated calls to
 * either method do nothing.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using NativeLayouts;

namespace MeldeRix.CNCSimVisualization
{
    // This class is needed for the integration of the native library into a WPF application.
    
    partial class WPFWindowEventProxy
    {
        /// <summary>
        /// RegisterEvents and UnregisterEvents dereference this without a check, so it must be
        /// non-null before either is called.
        /// </summary>
        private FrameworkElement    m_control   = null;
        /// <summary>
        /// Stored as given; the constructor does not check it.
        /// </summary>
        private unsafe NativeD3DWindow* m_window    = null;

        /// <summary>
        /// Each += adds another delegate, so without this flag a second RegisterEvents would call
        /// every handler twice per event.
        /// </summary>
        private bool m_eventsRegistered = false;

        public unsafe WPFWindowEventProxy(NativeD3DWindow* window, FrameworkElement wpfControl)
        {
            m_control   = wpfControl;
            m_window    = window;
            m_eventsRegistered = false;
        }
        
        public void RegisterEvents()
        {
            // Registering twice in a row has no further effect, because the flag is already true.
            if(!m_eventsRegistered)
            {
                // The flag is set before the subscriptions. If one of them throws, a later
                // RegisterEvents will not retry, and UnregisterEvents will still run all removals.
                m_eventsRegistered = true;

                // Rendering is a static event raised once per WPF frame. Until UnregisterEvents
                // runs, it holds a reference to this proxy and keeps it from being collected.
                CompositionTarget.Rendering += new EventHandler(OnCompositionTargetRendering);

                // The handlers are attached to the control itself, so they fire only for events
                // that reach this element.
                m_control.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
                m_control.Loaded += new RoutedEventHandler(OnLoaded);
                m_control.Unloaded += new RoutedEventHandler(OnUnloaded);
                m_control.Initialized += new EventHandler(OnInitialized);
                m_control.IsVisibleChanged += new DependencyPropertyChangedEventHandler(OnIsVisibleChanged);

                m_control.MouseDown += new System.Windows.Input.MouseButtonEventHandler(OnMouseDown);
                m_control.MouseUp += new System.Windows.Input.MouseButtonEventHandler(OnMouseUp);
                m_control.MouseMove += new System.Windows.Input.MouseEventHandler(OnMouseMove);
                m_control.MouseEnter += new System.Windows.Input.MouseEventHandler(OnMouseEnter);
                m_control.MouseLeave += new System.Windows.Input.MouseEventHandler(OnMouseLeave);
                m_control.MouseWheel += new System.Windows.Input.MouseWheelEventHandler(OnMouseWheel);

                m_control.TouchDown += new EventHandler<TouchEventArgs>(OnTouchDown);
                m_control.TouchUp += new EventHandler<TouchEventArgs>(OnTouchUp);
                m_control.TouchMove += new EventHandler<TouchEventArgs>(OnTouchMove);

                // PreviewKeyDown is the tunnelling event, raised before the bubbling KeyDown for
                // the same key press.
                m_control.PreviewKeyDown += new KeyEventHandler(OnPreviewKeyDown);
                m_control.KeyDown += new KeyEventHandler(OnKeyDown);
                m_control.KeyUp += new KeyEventHandler(OnKeyUp);

                m_control.GotFocus += new RoutedEventHandler(OnGotFocus);
                m_control.LostFocus += new RoutedEventHandler(OnLostFocus);
            }
            GC.KeepAlive(this);
        }

        public void UnregisterEvents()
        {
            // Calling this before RegisterEvents, or twice, does nothing.
            if(m_eventsRegistered)
            {
                m_eventsRegistered = false;

                // A new delegate removes the one added earlier because delegate equality compares
                // target and method, not the delegate instance.
                CompositionTarget.Rendering -= new EventHandler(OnCompositionTargetRendering);

                m_control.SizeChanged -= new SizeChangedEventHandler(OnSizeChanged);
                m_control.Loaded -= new RoutedEventHandler(OnLoaded);
                m_control.Unloaded -= new RoutedEventHandler(OnUnloaded);
                m_control.Initialized -= new EventHandler(OnInitialized);
                m_control.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(OnIsVisibleChanged);

                m_control.MouseDown -= new System.Windows.Input.MouseButtonEventHandler(OnMouseDown);
                m_control.MouseUp -= new System.Windows.Input.MouseButtonEventHandler(OnMouseUp);
                m_control.MouseMove -= new System.Windows.Input.MouseEventHandler(OnMouseMove);
                m_control.MouseEnter -= new System.Windows.Input.MouseEventHandler(OnMouseEnter);
                m_control.MouseLeave -= new System.Windows.Input.MouseEventHandler(OnMouseLeave);
                m_control.MouseWheel -= new System.Windows.Input.MouseWheelEventHandler(OnMouseWheel);

                m_control.TouchDown -= new EventHandler<TouchEventArgs>(OnTouchDown);
                m_control.TouchUp -= new EventHandler<TouchEventArgs>(OnTouchUp);
                m_control.TouchMove -= new EventHandler<TouchEventArgs>(OnTouchMove);

                m_control.PreviewKeyDown -= new KeyEventHandler(this.OnPreviewKeyDown);
                m_control.KeyDown -= new KeyEventHandler(OnKeyDown);
                m_control.KeyUp -= new KeyEventHandler(OnKeyUp);

                m_control.GotFocus -= new RoutedEventHandler(OnGotFocus);
                m_control.LostFocus -= new RoutedEventHandler(OnLostFocus);
            }
            GC.KeepAlive(this);
        }
    }
}
