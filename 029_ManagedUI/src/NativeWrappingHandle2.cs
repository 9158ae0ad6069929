/*
 * Owns a 16-byte native block, built by ConstructSharedObject, that shares a std.NativeObject
 * pointer. The constructor and op_Assign follow the same steps: allocate, construct, and free the
 * memory if construction fails. op_Assign also destroys the previous block, but only after the new
 * one is built. ObservableViewModelCollection calls op_Assign(null) to empty the handle during
 * disposal.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativeWrappingHandle2 : global::System.IDisposable
{
    private unsafe global::std.TileSize* pPtr;

    public unsafe NativeWrappingHandle2(global::std.NativeObject* value)
    {
        // If ConstructSharedObject throws, constructed stays false and the finally frees the 16
        // bytes. A null allocation leaves pPtr null without raising an exception.
        global::std.TileSize* memory = (global::std.TileSize*)global::NativeModule.AllocateNative(16ul);
        global::System.Boolean constructed = false;
        global::std.TileSize* pointer;
        try
        {
            if (memory != null)
            {
                pointer = global::NativeModule.ConstructSharedObject(memory, value);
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
        // No Destroy call is needed here, because a newly created instance holds no earlier block.
        pPtr = pointer;
    }

    public unsafe global::std.NativeObject* GetValue()
    {
        // Reads the object pointer from the first slot of the block, so pPtr must be non-null.
        return *(global::std.NativeObject**)pPtr;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeWrappingHandle2 op_Assign(global::std.NativeObject* ptr)
    {
        global::std.TileSize* memory = (global::std.TileSize*)global::NativeModule.AllocateNative(16ul);
        global::System.Boolean constructed = false;
        global::std.TileSize* pointer;
        try
        {
            if (memory != null)
            {
                pointer = global::NativeModule.ConstructSharedObject(memory, ptr);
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
        // Destroying only after construction means a throw above leaves the old shared object
        // held. Returning this allows chained assignment.
        Destroy();
        pPtr = pointer;
        return this;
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
