/*
 * Owns a native holder for an IMiscellaneousInteger pointer. GetNativeModel and op_MemberSelection
 * both read the same first field of the holder, and reset clears it natively. Dispose(true) runs
 * Destruct, and the finalizer path runs FinalizeNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;

public sealed partial class NativeMiscellaneousIntegerHandle : IDisposable
{
    private unsafe RangeSpan* pPtr;

    public unsafe IMiscellaneousInteger* GetNativeModel()
    {
        return *(IMiscellaneousInteger**)pPtr;
    }

    [SpecialName]
    public unsafe IMiscellaneousInteger* op_MemberSelection()
    {
        return *(IMiscellaneousInteger**)pPtr;
    }

    public unsafe void reset()
    {
        // The holder stays allocated; only what it points to is reset.
        NativeMethods.ResetMiscellaneousIntegerPtr(pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Destruct();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
