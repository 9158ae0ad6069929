/*
 * Holds a native block pointer for a comment observer. reset forwards a new
 * NativeCommentObserverModel to ResetRouteCode on that block, and Dispose releases it through
 * DisposeTarget before suppressing finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;

public sealed partial class CommentObserverHandle : IDisposable
{
    private unsafe std.RouteCode* pPtr;

    public unsafe void reset(NativeCommentObserverModel* ptr)
    {
        NativeMethods.ResetRouteCode(pPtr, ptr);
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
