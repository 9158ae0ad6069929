using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace MD_CD_PST_Rename.Extensions
{
    /// <summary>
    /// Hides caption buttons and the icon of a window by changing its native window style once
    /// the window has a handle.
    /// </summary>
    public static class WindowExtensions
    {
        private const int GWL_STYLE = -16;
        private const int GWL_EXSTYLE = -20;
        private const int WS_SYSMENU = 0x00080000;
        private const int WS_MINIMIZEBOX = 0x00020000;
        private const int WS_MAXIMIZEBOX = 0x00010000;
        private const int WS_EX_DLGMODALFRAME = 0x00000001;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);

        public static void HideMinimizeAndMaximizeButtons(this Window window, bool isMinimizeVisible,
            bool isMaximizeVisible, bool isCloseVisible, bool isIconVisibile)
        {
            window.SourceInitialized += (sender, e) =>
            {
                var hwnd = new WindowInteropHelper(window).Handle;
                int style = GetWindowLong(hwnd, GWL_STYLE);
                if (!isMinimizeVisible) style &= ~WS_MINIMIZEBOX;
                if (!isMaximizeVisible) style &= ~WS_MAXIMIZEBOX;
                // The close button belongs to the system menu: without it there is no close button.
                if (!isCloseVisible) style &= ~WS_SYSMENU;
                SetWindowLong(hwnd, GWL_STYLE, style);
                if (!isIconVisibile)
                    SetWindowLong(hwnd, GWL_EXSTYLE, GetWindowLong(hwnd, GWL_EXSTYLE) | WS_EX_DLGMODALFRAME);
            };
        }
    }
}
