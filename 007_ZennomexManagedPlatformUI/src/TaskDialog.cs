/*
 * Wraps a native task dialog and a native string cache behind ITaskDialog; the constructor creates
 * both and the dispose pattern tears them down together.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Zennomex.Managed.Platform.UI
{
	internal class TaskDialog : ITaskDialog
	{
		private readonly NativeTaskDialog m_spNativeTaskDialog;

		private readonly NativeStringCache m_spNativeStringCache;

		private bool m_IsDisposed;

		public TaskDialog()
		{
			m_spNativeTaskDialog = new NativeTaskDialog();
			m_spNativeStringCache = new NativeStringCache();
		}

		private void ReleaseNativeResources()
		{
			m_spNativeTaskDialog.reset();
			m_spNativeStringCache.reset();
			m_IsDisposed = true;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The flag stops a repeated Dispose call from resetting the wrappers twice,
					// though the Dispose calls below still run each time.
					if (!m_IsDisposed)
					{
						ReleaseNativeResources();
					}
				}
				finally
				{
					// Nested finally blocks make the task dialog wrapper dispose even if disposing
					// the string cache throws.
					try
					{
						m_spNativeStringCache.Dispose();
					}
					finally
					{
						m_spNativeTaskDialog.Dispose();
					}
				}
			}
			else
			{
				ReleaseNativeResources();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
