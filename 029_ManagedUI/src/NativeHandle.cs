/*
 * Owns a 16-byte native block, built by ConstructSwapCount around a NativeBuffer2 pointer, whose
 * first field GetModel reads back. The constructor builds the first block. op_Assign builds a new
 * block and only then releases the current one through DisposeTarget, so a throwing construction
 * leaves the handle unchanged. Dispose(true) calls DisposeTarget and Dispose(false) calls
 * FinalizeTarget.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativeHandle : IDisposable
{
    private unsafe std.SwapCount* pPtr;

    public unsafe NativeHandle(std.NativeBuffer2* t)
    {
        std.SwapCount* memory = (std.SwapCount*)NativeMethods.Allocate(16ul);
        bool constructed = false;
        std.SwapCount* created;
        try
        {
            // A null result from Allocate skips construction and stores a null pPtr; GetModel must
            // not be called in that state.
            created = memory != null ? NativeMethods.ConstructSwapCount(memory, t) : null;
            constructed = true;
        }
        finally
        {
            if(!constructed)
            {
                // Reached only when ConstructSwapCount throws; the exception keeps propagating
                // after the free.
                NativeMethods.Free(memory, 16ul);
            }
        }
        pPtr = created;
    }

    public unsafe std.NativeBuffer2* GetModel()
    {
        return *(std.NativeBuffer2**)pPtr;
    }

    public unsafe NativeHandle op_Assign(std.NativeBuffer2* ptr)
    {
        std.SwapCount* memory = (std.SwapCount*)NativeMethods.Allocate(16ul);
        bool constructed = false;
        std.SwapCount* created;
        try
        {
            created = memory != null ? NativeMethods.ConstructSwapCount(memory, ptr) : null;
            constructed = true;
        }
        finally
        {
            if(!constructed)
            {
                NativeMethods.Free(memory, 16ul);
            }
        }
        DisposeTarget();
        pPtr = created;
        return this;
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
