/*
 * Owns a native observer block; reset hands NativeModule both that block and a new observer
 * implementation pointer, and Dispose picks the release routine by whether it was called
 * explicitly.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;
using ManagedUI.Interop;

public sealed partial class ObserverHandle : IDisposable
{
	private unsafe ObserverNative* pPtr;

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseOnDispose();
		}
		else
		{
			ReleaseOnFinalize();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe void reset(global::ManagedUI.Interop.ModelObserverImpl* ptr)
	{
		NativeModule.ResetObserver(pPtr, ptr);
	}
}
