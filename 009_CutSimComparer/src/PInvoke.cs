/*
 * Declares the user32 SetParent call that embeds the form in another window.
 */
using System;
using System.Runtime.InteropServices;

namespace CutSimComparer
{
	static class PInvoke
	{
		[DllImport("user32.dll", SetLastError=true)]
		public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
	}
}
