/*
 * Sealed managed owners for native blocks, each holding one raw block pointer. Dispose(true)
 * releases the block through DisposeBlock, Dispose(false) goes to FinalizeBlock, and the public
 * Dispose suppresses finalization afterwards. Handles that can be repointed allocate and construct
 * a replacement block first and only then release the current one. Accessors read the native
 * object pointer stored at the start of the block.
 */
using System;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using ManagedUI.Interop;

public sealed partial class NativeObserverHandle : IDisposable
{
    private unsafe std.NativeObserverBlock* pPtr;

    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeBlock();
        }
        else
        {
            FinalizeBlock();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Passes the current block and the new callbacks to the native module; the block pointer held
    /// here is not replaced.
    /// </summary>
    public unsafe void reset(NativeModelCallbacks* ptr)
    {
        NativeModule.ResetObserverBlock(pPtr, ptr);
    }
}

public sealed partial class NativeReferenceHandle : IDisposable
{
    private unsafe std.NativeReferenceBlock* pPtr;

    /// <summary>
    /// Builds the block in a 16-byte native allocation and stores it only after construction has
    /// finished.
    /// </summary>
    public unsafe NativeReferenceHandle(std.NativeSettingsTarget* target)
    {
        var block = (std.NativeReferenceBlock*)NativeModule.Allocate(16UL);
        std.NativeReferenceBlock* created;
        bool constructed = false;
        try
        {
            // If Allocate returns null, construction is skipped, created is null, and the handle
            // ends up holding a null block.
            created = block != null ? NativeModule.ConstructReferenceBlock(block, target) : null;
            constructed = true;
        }
        finally
        {
            // The constructed flag is still false only when ConstructReferenceBlock throws; the 16
            // bytes are then freed, the exception propagates, and pPtr is never set.
            if (!constructed)
            {
                NativeModule.Free(block, 16UL);
            }
        }
        pPtr = created;
    }

    public unsafe std.NativeSettingsTarget* GetNativePointer()
    {
        // Reads the first pointer-sized field of the block as the target pointer, so it requires a
        // non-null block.
        return *(std.NativeSettingsTarget**)pPtr;
    }

    /// <summary>
    /// The same allocate-then-construct sequence as the constructor, pointing at a new target. The
    /// previous block is released before the new one is stored.
    /// </summary>
    public unsafe NativeReferenceHandle op_Assign(std.NativeSettingsTarget* ptr)
    {
        var block = (std.NativeReferenceBlock*)NativeModule.Allocate(16UL);
        std.NativeReferenceBlock* created;
        bool constructed = false;
        try
        {
            created = block != null ? NativeModule.ConstructReferenceBlock(block, ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                NativeModule.Free(block, 16UL);
            }
        }
        // Because the old block is released only after the new one is built, a failed construction
        // leaves the handle on its previous block.
        DisposeBlock();
        pPtr = created;
        return this;
    }

    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeBlock();
        }
        else
        {
            FinalizeBlock();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class NativeCollectionObserverHandle : IDisposable
{
    private unsafe std.NativeProxyBlock* pPtr;

    /// <summary>
    /// Uses the same construct-then-replace sequence as NativeReferenceHandle.op_Assign, but builds
    /// a proxy block around collection callbacks; passing null still allocates a fresh block.
    /// </summary>
    public unsafe NativeCollectionObserverHandle op_Assign(NativeCollectionCallbacks* ptr)
    {
        var block = (std.NativeProxyBlock*)NativeModule.Allocate(16UL);
        std.NativeProxyBlock* created;
        bool constructed = false;
        try
        {
            created = block != null ? NativeModule.ConstructProxyBlock(block, ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                NativeModule.Free(block, 16UL);
            }
        }
        DisposeBlock();
        pPtr = created;
        return this;
    }

    public unsafe NativeCollectionCallbacks* op_MemberSelection()
    {
        // Reads through the current block, so a caller that needs the old callbacks must call this
        // before op_Assign replaces the block.
        return *(NativeCollectionCallbacks**)pPtr;
    }

    /// <summary>
    /// Hands the existing block and the new callbacks to the native module without swapping the
    /// block pointer.
    /// </summary>
    public unsafe void reset(NativeCollectionCallbacks* ptr)
    {
        NativeModule.ResetProxyBlock(pPtr, ptr);
    }

    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeBlock();
        }
        else
        {
            FinalizeBlock();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class NativeFixtureReferenceHandle : IDisposable
{
    private unsafe std.NativeFixtureReferenceBlock* pPtr;

    public unsafe IFixtureReference* GetNativePointer()
    {
        return *(IFixtureReference**)pPtr;
    }

    /// <summary>
    /// Performs the same read as GetNativePointer: the reference pointer stored at the start of the
    /// block.
    /// </summary>
    public unsafe IFixtureReference* op_MemberSelection()
    {
        return *(IFixtureReference**)pPtr;
    }

    /// <summary>
    /// Resets through the native module while this handle keeps the same block pointer.
    /// </summary>
    public unsafe void reset()
    {
        NativeModule.ResetFixtureReferenceBlock(pPtr);
    }

    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeBlock();
        }
        else
        {
            FinalizeBlock();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class NativeModelObserverHandle : IDisposable
{
    private unsafe std.NativeModelObserverBlock* pPtr;

    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeBlock();
        }
        else
        {
            FinalizeBlock();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Like the other reset methods, this passes the existing block together with new observer
    /// callbacks.
    /// </summary>
    public unsafe void reset(NativeObserverCallbacks* ptr)
    {
        NativeModule.ResetModelObserverBlock(pPtr, ptr);
    }
}

public sealed partial class NativeWorkholdingHandle : IDisposable
{
    private unsafe std.NativeWorkholdingBlock* pPtr;

    public unsafe IWorkholding* GetNativePointer()
    {
        return *(IWorkholding**)pPtr;
    }

    /// <summary>
    /// Performs the same read as GetNativePointer above.
    /// </summary>
    public unsafe IWorkholding* op_MemberSelection()
    {
        return *(IWorkholding**)pPtr;
    }

    public unsafe void reset()
    {
        // The native module resets the block in place; pPtr itself stays unchanged.
        NativeModule.ResetWorkholdingBlock(pPtr);
    }

    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeBlock();
        }
        else
        {
            FinalizeBlock();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class NativeSettingsHandle : IDisposable
{
    private unsafe std.NativeSettingsBlock* pPtr;

    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeBlock();
        }
        else
        {
            FinalizeBlock();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Hands the existing block to the native module with the new settings callbacks, leaving pPtr
    /// as it is.
    /// </summary>
    public unsafe void reset(NativeSettingsCallbacks* ptr)
    {
        NativeModule.ResetSettingsBlock(pPtr, ptr);
    }
}
