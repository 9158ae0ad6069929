/*
 * Holds a pointer to a native object whose leading field is the IDisplaySettings pointer read by
 * both GetDisplaySettings and op_MemberSelection. Dispose runs OnDispose and suppresses
 * finalization, while the finalizer runs OnFinalize instead.
 */
using System;
using System.Runtime.ExceptionServices;
using Cnc.JobSetup.MachineGroupSetup.Observable;

public sealed partial class NativeDisplaySettings : IDisposable
{
	
	public unsafe IDisplaySettings* GetDisplaySettings()
	{
		return *(IDisplaySettings**)this.pPtr;
	}

	public unsafe IDisplaySettings* op_MemberSelection()
	{
		return *(IDisplaySettings**)this.pPtr;
	}

	public unsafe void reset()
	{
		Module1.gmi(this.pPtr);
	}

	[HandleProcessCorruptedStateExceptions]
	private void Dispose(bool disposing)
	{
		if (disposing)
		{
			this.OnDispose();
			return;
		}
		// Reached only from the finalizer.
		this.OnFinalize();
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	~NativeDisplaySettings()
	{
		this.Dispose(false);
	}

	private unsafe std.gp* pPtr;
}
