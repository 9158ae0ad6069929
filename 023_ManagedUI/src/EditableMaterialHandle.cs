/*
 * Wraps a native block whose first pointer-sized field holds the editable-material model; GetModel
 * and op_MemberSelection both read that field, and reset passes the block to NativeModule.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;
using Cnc.JobSetup.MachineGroupSetup.Observable;

public sealed partial class EditableMaterialHandle : IDisposable
{
	private unsafe EditableMaterialNative* pPtr;

	public unsafe IStockSetup.IEditableMaterial* GetModel()
	{
		return *(IStockSetup.IEditableMaterial**)pPtr;
	}

	[SpecialName]
	public unsafe IStockSetup.IEditableMaterial* op_MemberSelection()
	{
		return *(IStockSetup.IEditableMaterial**)pPtr;
	}

	public unsafe void reset()
	{
		NativeModule.ResetEditableMaterial(pPtr);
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
		// Runs after the explicit release so the finalizer path does not also run for this object.
		GC.SuppressFinalize(this);
	}
}
