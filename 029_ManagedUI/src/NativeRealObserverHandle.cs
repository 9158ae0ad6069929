/*
 * Owns a native holder for a RealObserverImpl pointer. reset replaces the observed pointer through
 * native code. Dispose(true) runs Destruct, and the finalizer path runs FinalizeNative.
 */
using std;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;

public sealed partial class NativeRealObserverHandle : IDisposable
{
    private unsafe GroupTag* pPtr;

    public unsafe void reset(RealObserverImpl* ptr)
    {
        NativeMethods.ResetRealObserverPtr(pPtr, ptr);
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
