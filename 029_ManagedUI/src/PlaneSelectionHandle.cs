/*
 * Holds a native block whose first field points to an IToolpathPlaneSelection. GetPlaneSelection
 * and op_MemberSelection both read that field, reset calls ResetDepthCount on the block, and
 * Dispose chooses DisposeTarget or FinalizeTarget by the disposing flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public sealed partial class PlaneSelectionHandle : IDisposable
{
    private unsafe std.DepthCount* pPtr;

    public unsafe IToolpathPlaneSelection* GetPlaneSelection()
    {
        // Dereferences pPtr, so it needs a non-null block.
        return *(IToolpathPlaneSelection**)pPtr;
    }

    public unsafe IToolpathPlaneSelection* op_MemberSelection()
    {
        return *(IToolpathPlaneSelection**)pPtr;
    }

    public unsafe void reset()
    {
        NativeMethods.ResetDepthCount(pPtr);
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
