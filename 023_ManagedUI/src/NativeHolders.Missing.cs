/*
 * Managed holders for native shape-type and stock-reference pointers. The handle types read the
 * held pointer through get and pass their block to NativeModule for reset. Every Dispose runs
 * DestroyHandle, which frees the block and nulls pPtr, so a second Dispose does nothing, and then
 * suppresses finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Cnc.JobSetup.MachineGroupSetup.Observable;

// Holder classes the view model bases name but the first commit lacks; they follow the other
// holders: a native block whose first slot holds the model (or observer) pointer.

public sealed partial class NativeShapeTypeHandle : IDisposable
{
	private unsafe std.NativeHolderBlock16* pPtr;

	public unsafe ISafetyZone.IEditableShapeType* get()
	{
		// A disposed or never-set holder yields null instead of dereferencing a null block.
		return pPtr == null ? null : *(ISafetyZone.IEditableShapeType**)pPtr;
	}

	public unsafe void reset()
	{
		NativeModule.ResetHeldPointer(pPtr);
	}

	[HandleProcessCorruptedStateExceptions]
	private void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		DestroyHandle();
	}

	public void Dispose()
	{
		Dispose(true);
		// Runs after the block is freed, so the finalizer is skipped only once release has
		// happened.
		GC.SuppressFinalize(this);
	}
}

public sealed partial class NativeShapeTypeObserver : IDisposable
{
	private unsafe std.NativeHolderBlock16* pPtr;

	public void Dispose()
	{
		DestroyHandle();
		GC.SuppressFinalize(this);
	}
}

public sealed partial class StockReferenceHandle : IDisposable
{
	private unsafe std.NativeHolderBlock16* pPtr;

	public unsafe IStockReference* get()
	{
		return pPtr == null ? null : *(IStockReference**)pPtr;
	}

	public unsafe void reset()
	{
		NativeModule.ResetHeldPointer(pPtr);
	}

	public void Dispose()
	{
		DestroyHandle();
		GC.SuppressFinalize(this);
	}
}

public sealed partial class StockReferenceObserver : IDisposable
{
	private unsafe std.NativeHolderBlock16* pPtr;

	public void Dispose()
	{
		DestroyHandle();
		GC.SuppressFinalize(this);
	}
}
