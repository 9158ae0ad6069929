/*
 * Owns a heap block that holds a native collection observer pointer. op_Assign builds a new block
 * and op_MemberSelection reads the pointer back, while reset and disposal go through NativeModule
 * and the OnDestroy and OnFinalize hooks.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed unsafe partial class NativeCollectionHandle : IDisposable
{
    private std.CollectionObserverBlock* pPtr;

    public NativeCollectionHandle op_Assign(ManagedUI.Interop.CollectionObserver* ptr)
    {
        // Allocates 16 bytes. If construction throws, the finally frees the block using the same
        // size, and an allocation that returns null leaves pPtr null.
        std.CollectionObserverBlock* block = (std.CollectionObserverBlock*)NativeModule.@new(16ul);
        bool constructed = false;
        std.CollectionObserverBlock* result;
        try
        {
            result = block != null ? NativeModule.ConstructCollectionObserverBlock(block, ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                NativeModule.delete((void*)block, 16ul);
        }
        // Overwrites pPtr and returns this so that calls can be chained.
        pPtr = result;
        return this;
    }

    public ManagedUI.Interop.CollectionObserver* op_MemberSelection()
    {
        // Dereferences pPtr, so it must point at a constructed block.
        return (ManagedUI.Interop.CollectionObserver*)(*(long*)pPtr);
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

    public void reset(ManagedUI.Interop.CollectionObserver* ptr)
    {
        NativeModule.ResetCollectionObserver(pPtr, ptr);
    }
}
