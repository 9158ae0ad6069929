/*
 * Owns a native holder for a ModelObserverImpl pointer. reset swaps the observed pointer through
 * native code. Dispose(true) runs Destruct, while the finalizer path runs FinalizeNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ManagedUI.Interop;
using std;

public sealed partial class NativeModelObserverHandle2 : IDisposable
{
    private unsafe LaneOffset* pPtr;

    public unsafe void reset(ModelObserverImpl* ptr)
    {
        NativeMethods.ResetModelObserverPtr(pPtr, ptr);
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
