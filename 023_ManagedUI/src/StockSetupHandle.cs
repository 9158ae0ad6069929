/*
 * Wraps a native block whose first pointer-sized field holds the stock setup model; GetModel and
 * op_MemberSelection read that field, reset passes the block to NativeModule, and explicit Dispose
 * releases the block and then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;
using Cnc.JobSetup.MachineGroupSetup.Observable;

public sealed partial class StockSetupHandle : IDisposable
{
	private unsafe StockSetupNative* pPtr;

	public unsafe IStockSetup* GetModel()
	{
		return *(IStockSetup**)pPtr;
	}

	[SpecialName]
	public unsafe IStockSetup* op_MemberSelection()
	{
		return *(IStockSetup**)pPtr;
	}

	public unsafe void reset()
	{
		NativeModule.ResetStockSetup(pPtr);
	}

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
}
