/*
 * Owns a native handle wrapper and releases it through the standard dispose pattern.
 */
namespace MeldeRix
{
	public class OpticToolPathInfo : System.IDisposable
	{
		private protected readonly MeldeRix.detail.NativeHandleOwnerSix m_native;

		public void NoOperation()
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Disposal sits in a finally block so a thread abort cannot interrupt it partway.
				try { }
				finally
				{
					((System.IDisposable)m_native).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Cleanup has already run, so any finalizer is skipped.
			System.GC.SuppressFinalize(this);
		}
	}
}
