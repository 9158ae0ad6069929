/*
 * Holds a pointer to a native observer block, and reset passes a new observable to native code
 * together with that block. Explicit Dispose runs DestroyHeldPointer and suppresses finalization,
 * while the non-disposing path runs FinalizeHeldPointer.
 */
using System;
using System.Runtime.ExceptionServices;

public sealed partial class GripperToZObserverHandle : IDisposable
{
    // Fields
    private unsafe std.HashBlock16* pPtr;

    // Methods
    public unsafe void reset(ManagedUI.Interop.GripperToZModelObservable* ptr)
    {
        NativeMethods.ResetGripperToZObserver(this.pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DestroyHeldPointer();
        }
        else
        {
            this.FinalizeHeldPointer();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
