/*
 * Holds a native block whose first field points to an IMiscellaneousValuesOptions model.
 * GetOptions and op_MemberSelection both read that field, reset calls ResetSignalLevel on the
 * block, and Dispose chooses DisposeTarget or FinalizeTarget by the disposing flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public sealed partial class OptionsHandle : IDisposable
{
    private unsafe std.SignalLevel* pPtr;

    public unsafe IMiscellaneousValuesOptions* GetOptions()
    {
        // Dereferences pPtr, so it needs a non-null block.
        return *(IMiscellaneousValuesOptions**)pPtr;
    }

    public unsafe IMiscellaneousValuesOptions* op_MemberSelection()
    {
        return *(IMiscellaneousValuesOptions**)pPtr;
    }

    public unsafe void reset()
    {
        NativeMethods.ResetSignalLevel(pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing)
        {
            DisposeTarget();
        }
        else
        {
            FinalizeTarget();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
