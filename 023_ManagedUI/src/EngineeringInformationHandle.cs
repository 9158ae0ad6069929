/*
 * Wraps a pointer to a native engineering-info block. It reads the stored interface pointer out of
 * the block's first eight bytes and hands reset to NativeModule and teardown to the OnDestroy and
 * OnFinalize hooks.
 */
using Cnc.JobSetup.MachineGroupSetup.Observable;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed unsafe partial class EngineeringInformationHandle : IDisposable
{
    private std.EngineeringInfoBlock* pPtr;

    public IEngineeringInformation* GetEngineeringInfo()
    {
        // Reads the block's first eight bytes as an address, so pPtr must point at a live block;
        // op_MemberSelection below does the same read.
        return (IEngineeringInformation*)(*(long*)pPtr);
    }

    public IEngineeringInformation* op_MemberSelection()
    {
        return (IEngineeringInformation*)(*(long*)pPtr);
    }

    public void reset()
    {
        NativeModule.ResetEngineeringInfo(pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
            this.OnDestroy();
        else
        {
            this.OnFinalize();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
