/*
 * Owns a 16-byte native block holding a collection observer built around a
 * ManagedObservableIListProxy pointer. Assignment builds the new block before destroying the old
 * one. Disposal destroys the block, or calls FinalizeHandle when not disposing.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativeCollectionObserver : global::System.IDisposable
{
    private unsafe global::std.CursorDelta* pPtr;

    [global::System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeCollectionObserver op_Assign(global::ManagedUI.Interop.ManagedObservableIListProxy* ptr)
    {
        // If construction throws, constructed is still false and the finally frees the 16 bytes. A
        // null allocation skips construction and leaves pointer null without an exception.
        global::std.CursorDelta* memory = (global::std.CursorDelta*)global::NativeModule.AllocateNative(16ul);
        global::System.Boolean constructed = false;
        global::std.CursorDelta* pointer;
        try
        {
            if (memory != null)
            {
                pointer = global::NativeModule.ConstructCollectionObserver(memory, ptr);
            }
            else
            {
                pointer = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                global::NativeModule.FreeNative((void*)memory, 16ul);
            }
        }
        // The old block is destroyed only after the new one exists, so a failure above leaves the
        // previous observer in place.
        Destroy();
        pPtr = pointer;
        // Returning this allows chained assignment.
        return this;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    public unsafe global::ManagedUI.Interop.ManagedObservableIListProxy* op_MemberSelection()
    {
        // Reads the proxy pointer stored in the first slot of the block, so pPtr must be non-null.
        return *(global::ManagedUI.Interop.ManagedObservableIListProxy**)pPtr;
    }

    public unsafe void reset(global::ManagedUI.Interop.ManagedObservableIListProxy* ptr)
    {
        // Passes both the held block and the new proxy to the native module, which performs the
        // replacement.
        global::NativeModule.ResetCollectionObserver(pPtr, ptr);
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
    {
        if (disposing == true)
        {
            Destroy();
        }
        else
        {
            FinalizeHandle();
        }
    }

    /// <summary>Disposes of this object.</summary>
    public void Dispose()
    {
        this.Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }
}
