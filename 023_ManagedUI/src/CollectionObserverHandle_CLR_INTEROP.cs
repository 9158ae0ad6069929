/*
 * Wraps a native observer pointer for managed disposal: reset passes the held pointer and a new
 * observer pointer to Module1.hby, and Dispose(bool) calls ReleaseOnDispose when disposing and
 * ReleaseOnFinalize otherwise.
 */
using ManagedUI.Interop;
using std;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class CollectionObserverHandle : IDisposable
{
    unsafe std.NativeModelObserverHandle* pPtr;


    public unsafe void reset(ManagedUI.Interop.NativeCollectionObserver* ptr)
    {
        Module1.hby(pPtr, ptr);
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
