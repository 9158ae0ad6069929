/*
 * Owning wrapper around a native model-proxy block: explicit disposal calls OnDestroy, the other
 * path calls OnFinalize, and reset hands a new proxy pointer to NativeModule.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed unsafe partial class ModelProxyHandle : IDisposable
{
    private std.ModelProxyBlock* pPtr;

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

    public void reset(ManagedUI.Interop.ModelProxy* ptr)
    {
        NativeModule.ResetModelProxy(pPtr, ptr);
    }
}
