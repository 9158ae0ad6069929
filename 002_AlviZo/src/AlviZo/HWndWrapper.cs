/*
 * Wraps a raw 64-bit window handle value as an IWin32Window, so it can serve as a Windows Forms
 * owner.
 */
using System;
using System.Windows.Forms;

namespace AlviZo
{
	// used in conjunction with ADObjectPicker
	public class HWndWrapper : IWin32Window
	{
		private IntPtr m_handle;

		public HWndWrapper(Int64 handle)
		{
			// In a 32-bit process, a value outside the Int32 range throws OverflowException here.
			m_handle = new IntPtr(handle);
		}

		public IntPtr Handle
		{
			get
			{
				return m_handle;
			}
		}
	}
}
