/*
 * Owns a 16-byte native block that wraps a function pointer. The constructor and op_Assign both
 * allocate and construct a block, GetNativeHandle reads the stored pointer back, and disposal goes
 * to OnDestroy or OnFinalize.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed unsafe partial class NativeRefHandle : IDisposable
{
    private std.OpaqueBlock16D* pPtr;

    public std.WrappingFunction* GetNativeHandle()
    {
        // Reads the block's first eight bytes as the stored pointer.
        return (std.WrappingFunction*)(*(long*)pPtr);
    }

    public NativeRefHandle op_Assign(std.WrappingFunction* ptr)
    {
        // Builds a fresh block around ptr: a construction that throws frees the allocation in the
        // finally, and op_Assign(null) still allocates a block that holds null.
        std.OpaqueBlock16D* block = (std.OpaqueBlock16D*)NativeModule.@new(16ul);
        bool constructed = false;
        std.OpaqueBlock16D* result;
        try
        {
            result = block != null ? NativeModule.ConstructRefBlock(block, ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                NativeModule.delete((void*)block, 16ul);
        }
        pPtr = result;
        return this;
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

    /// <summary>
    /// Same allocation and cleanup as op_Assign, but done during construction.
    /// </summary>
    public NativeRefHandle(std.WrappingFunction* t)
    {
        std.OpaqueBlock16D* block = (std.OpaqueBlock16D*)NativeModule.@new(16ul);
        bool constructed = false;
        std.OpaqueBlock16D* result;
        try
        {
            result = block != null ? NativeModule.ConstructRefBlock(block, t) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                NativeModule.delete((void*)block, 16ul);
        }
        pPtr = result;
    }
}
