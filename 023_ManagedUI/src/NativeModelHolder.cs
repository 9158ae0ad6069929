/*
 * Holds a native model observer block. reset forwards a new observer pointer to NativeModule, and
 * Dispose calls OnDestroy on explicit disposal or OnFinalize otherwise, then suppresses
 * finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed unsafe partial class NativeModelHolder : IDisposable
{
    private std.ModelObserverBlock* pPtr;

    public void reset(ManagedUI.Interop.ModelObserverImpl* ptr)
    {
        NativeModule.ResetModelObserver(pPtr, ptr);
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
