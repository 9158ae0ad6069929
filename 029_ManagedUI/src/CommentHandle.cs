/*
 * Holds a pointer to a native block whose first field is an IToolpathComment pointer. GetComment
 * and op_MemberSelection both read that field, and reset passes the block to ResetSizeHint.
 * Dispose(true) routes to DisposeTarget and Dispose(false) routes to FinalizeTarget.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public sealed partial class CommentHandle : IDisposable
{
    private unsafe std.SizeHint* pPtr;

    public unsafe IToolpathComment* GetComment()
    {
        return *(IToolpathComment**)pPtr;
    }

    public unsafe IToolpathComment* op_MemberSelection()
    {
        return *(IToolpathComment**)pPtr;
    }

    public unsafe void reset()
    {
        NativeMethods.ResetSizeHint(pPtr);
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
