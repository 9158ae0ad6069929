/*
 * Wraps a NativeResultHandle so it can be disposed: the public Dispose calls the protected
 * overload with true, which disposes the handle, and then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace MeldeRix.WrappingClasses
{
	#region Class BufferedResult

	public class BufferedResult :
		 IDisposable
	{
		private readonly NativeResultHandle m_native;

		public void Placeholder()
		{
		}

		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only a call with true releases the handle; a call with false leaves it open.
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	#endregion

}
