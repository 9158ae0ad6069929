using System.Runtime.InteropServices;

namespace ServiceClient
{
    internal static class NativeMethods
    {
        /// <summary>
        /// Lets the given process bring its window to the foreground.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool AllowSetForegroundWindow(int dwProcessId);
    }
}
