/*
 * Redirects mouse wheel messages, across the whole application, to the window under the cursor
 * instead of the window that received them. Setting Active to true installs one message filter on
 * the application's message loop, and setting it to false removes it. The filter resends each
 * wheel message directly and then swallows the original.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MeldeRix.Util
{
    public static class MouseWheelRedirector
    {
        private static MouseWheelRedirectorMessageFilter instance;
        private static bool _active = false;

        public static bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Only real changes act, so the filter is never added twice or removed when it is
                // not installed.
                if (_active != value)
                {
                    _active = value;
                    if (_active == true)
                    {
                        if (instance == null)
                        {
                            instance = new MouseWheelRedirectorMessageFilter();
                        }
                        // The instance is created once and reused on every later activation.
                        Application.AddMessageFilter(instance);
                    }
                    else
                    {
                        if (instance != null)
                        {
                            Application.RemoveMessageFilter(instance);
                        }
                    }
                }
            }
        }

        class MouseWheelRedirectorMessageFilter : IMessageFilter
        {
            private const int WM_MOUSEWHEEL = 522;
            private const int WM_MOUSEHWHEEL = 526;

            [DllImport("user32.dll")]
            private static extern IntPtr WindowFromPoint(System.Drawing.Point Point);

            [DllImport("user32.dll")]
            private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_MOUSEWHEEL || m.Msg == WM_MOUSEHWHEEL)
                {
                    // For wheel messages LParam holds the screen position, and Point(int) takes X
                    // from its low 16 bits and Y from its high 16 bits.
                    IntPtr control = WindowFromPoint(new System.Drawing.Point(unchecked((int)m.LParam.ToInt64())));

                    if (control == m.HWnd)
                    {
                        // Returning false lets normal dispatch deliver the message.
                        return false;
                    }

                    SendMessage(control, m.Msg, m.WParam, m.LParam);
                    // True drops the original so it is not handled twice.
                    return true;
                }
                return false;
            }
        }
    }
}
