/*
 * Owns a native holder for an IMiscellaneousReal pointer. GetHandle and op_MemberSelection read
 * the same first field of the holder, and reset clears it natively. Disposal splits between
 * Destruct and FinalizeNative.
 */
using std;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativeRealHandle : IDisposable
{
    private unsafe EpochTicks* pPtr;

    public unsafe IMiscellaneousReal* GetHandle()
    {
        // pPtr must be non-null; the holder's first field is read as the pointer.
        return *(IMiscellaneousReal**)pPtr;
    }

    [SpecialName]
    public unsafe IMiscellaneousReal* op_MemberSelection()
    {
        return *(IMiscellaneousReal**)pPtr;
    }

    public unsafe void reset()
    {
        NativeMethods.ResetMiscellaneousRealPtr(pPtr);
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
