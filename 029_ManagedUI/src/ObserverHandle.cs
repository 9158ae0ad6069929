/*
 * Keeps a native block pointer for a values-model observer. reset hands a new NativeValuesModel to
 * ResetScopeLevel on that block, and Dispose(true) releases it through DisposeTarget before
 * suppressing finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;

public sealed partial class ObserverHandle : IDisposable
{
    private unsafe std.ScopeLevel* pPtr;

    public unsafe void reset(NativeValuesModel* ptr)
    {
        NativeMethods.ResetScopeLevel(pPtr, ptr);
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
