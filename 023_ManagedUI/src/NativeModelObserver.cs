/*
 * Holds a pointer to a native observer object. Dispose runs OnDispose and suppresses finalization,
 * the finalizer runs OnFinalize, and reset hands a new pointer to Module1.ikr.
 */
using System;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;

public sealed partial class NativeModelObserver : IDisposable
{
	
	[HandleProcessCorruptedStateExceptions]
	private void Dispose(bool disposing)
	{
		if (disposing)
		{
			this.OnDispose();
			return;
		}
		this.OnFinalize();
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	~NativeModelObserver()
	{
		this.Dispose(false);
	}

	public unsafe void reset(abu* ptr)
	{
		Module1.ikr(this.pPtr, ptr);
	}

	private unsafe std.gq* pPtr;
}
