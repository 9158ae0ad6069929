/*
 * Owns a native block holding an ISelectNamedPlane pointer and exposes it through two getters that
 * read the same first slot. It forwards reset to the native module and destroys or finalizes the
 * block on disposal.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativeSelectNamedPlaneHandle : global::System.IDisposable
{
    private unsafe global::std.PriorityRank* pPtr;

    public unsafe global::ISelectNamedPlane* GetSelectNamedPlane()
    {
        // Same dereference as op_MemberSelection, so pPtr must be non-null for either one.
        return *(global::ISelectNamedPlane**)pPtr;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    public unsafe global::ISelectNamedPlane* op_MemberSelection()
    {
        return *(global::ISelectNamedPlane**)pPtr;
    }

    public unsafe void reset()
    {
        // SelectNamedPlaneViewModelBase calls this from DisposeMembers, before it disposes the
        // handle.
        global::NativeModule.ResetSelectNamedPlane(pPtr);
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
    {
        // True destroys the native block; false goes through FinalizeHandle instead.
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
