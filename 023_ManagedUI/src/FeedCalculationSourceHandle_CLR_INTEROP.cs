/*
 * Holds a native feed-calculation handle and exposes the object it refers to. Both accessors read
 * the first 64-bit word at pPtr and return it as an IEditableFeedCalculationSource pointer, so
 * they give the same result. reset hands pPtr to Module1.glk, and Dispose(bool) picks
 * ReleaseOnDispose or ReleaseOnFinalize.
 */
using std;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class FeedCalculationSourceHandle : IDisposable
{
    unsafe NativeFeedCalculationHandle* pPtr;


    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings.IEditableFeedCalculationSource* GetFeedCalculationSource()
    {
        // pPtr is dereferenced directly, so it must point to readable memory whenever this is
        // called.
        return (Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings.IEditableFeedCalculationSource*)(*(long*)pPtr);
    }

    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings.IEditableFeedCalculationSource* op_MemberSelection()
    {
        return (Cnc.JobSetup.MachineGroupSetup.Observable.IToolSettings.IEditableFeedCalculationSource*)(*(long*)pPtr);
    }

    public unsafe void reset()
    {
        Module1.glk(pPtr);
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
