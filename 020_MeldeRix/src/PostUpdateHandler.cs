/*
 * Abstract base for objects that receive progress reports and answer cancellation queries, with a
 * private wrapper forwarding to IsCanceled; disposing releases the held native handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace MeldeRix
{
	public abstract class PostUpdateHandler : IDisposable
	{
		private protected readonly detail.NativeHandle7 m_native;
		public abstract void SetProgress (PostProgressDescription rProgress);
				[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool IsCanceled ();
		
		// Private callback interface
		[return: MarshalAs(UnmanagedType.U1)]
		private bool OnIsCanceled ()
		{
			
			return IsCanceled();
			
		}
		public void NoOp()
		{
		}
		
		[HandleProcessCorruptedStateExceptions] protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool A_0  )
		{
			// Only a true argument, as passed by the public Dispose, releases m_native; a false
			// call leaves it untouched.
			if (A_0) {
				try {
				        } finally { m_native.Dispose();
				}
			}
		}
		public void Dispose ( )
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}
}
