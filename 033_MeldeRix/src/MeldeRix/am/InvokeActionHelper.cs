/*
 * Holds a native action and releases it through the standard dispose pattern.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.am
{
	internal class InvokeActionHelper : IDisposable
	{
		private readonly NativeAction m_nativeAction;

		private Simulation m_simulation;

		public void NoOp()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The native action is released only when disposing is true; a call with false
			// releases nothing.
			if (disposing)
			{
				((IDisposable)m_nativeAction).Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
