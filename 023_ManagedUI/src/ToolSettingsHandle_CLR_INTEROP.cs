/*
 * Owns a native settings handle and yields the IToolSettings it refers to. GetToolSettings and
 * op_MemberSelection both read the first 64-bit word at pPtr and return it as that pointer, so
 * they give the same result. reset passes pPtr to Module1.glj.
 */
using std;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class ToolSettingsHandle : IDisposable
{
    unsafe NativeSettingsHandle* pPtr;


    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings* GetToolSettings()
    {
        // pPtr must point to readable memory when this runs.
        return (Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings*)(*(long*)pPtr);
    }

    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings* op_MemberSelection()
    {
        return (Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings*)(*(long*)pPtr);
    }

    public unsafe void reset()
    {
        Module1.glj(pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
            return;
        }
        ReleaseOnFinalize();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
