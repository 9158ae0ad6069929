/*
 * Wraps a pointer to a 16-byte native block whose first field holds a NativeCollectionModel
 * pointer. op_Assign builds a replacement block before releasing the old one, op_MemberSelection
 * reads the stored model pointer back, and reset hands a new model to the existing block. Both
 * readers dereference pPtr, so they need a non-null block.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;

public sealed partial class CollectionObserverHandle : IDisposable
{
    private unsafe std.BlockSerial* pPtr;

    public unsafe CollectionObserverHandle op_Assign(NativeCollectionModel* ptr)
    {
        // The replacement is built first, so if ConstructBlockSerial throws, the finally frees
        // only the new memory and pPtr keeps the previous block.
        std.BlockSerial* memory = (std.BlockSerial*)NativeMethods.Allocate(16ul);
        bool constructed = false;
        std.BlockSerial* created;
        try
        {
            // If Allocate returns null, construction is skipped and the handle ends up storing a
            // null pPtr.
            created = memory != null ? NativeMethods.ConstructBlockSerial(memory, ptr) : null;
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

    public unsafe NativeCollectionModel* op_MemberSelection()
    {
        return *(NativeCollectionModel**)pPtr;
    }

    public unsafe void reset(NativeCollectionModel* ptr)
    {
        NativeMethods.ResetBlockSerial(pPtr, ptr);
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
