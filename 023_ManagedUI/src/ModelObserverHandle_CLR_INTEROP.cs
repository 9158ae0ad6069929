/*
 * Managed owner of a native observable pointer: reset forwards pPtr and a NativeModelObserver
 * pointer to Module1.jgz, and Dispose(bool) calls ReleaseOnDispose when disposing and
 * ReleaseOnFinalize otherwise.
 */
using ManagedUI.Interop;
using std;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class ModelObserverHandle : IDisposable
{
    unsafe NativeObservableHandle* pPtr;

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

    public unsafe void reset(ManagedUI.Interop.NativeModelObserver* ptr)
    {
        Module1.jgz(pPtr, ptr);
    }
}
