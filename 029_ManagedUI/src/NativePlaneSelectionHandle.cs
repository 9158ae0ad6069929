/*
 * Owns a native block holding an IPlaneSelection pointer and exposes it through two getters that
 * read the same first slot. It forwards reset to the native module and destroys or finalizes the
 * block on disposal.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativePlaneSelectionHandle : global::System.IDisposable
{
    private unsafe global::std.ModeSelector* pPtr;

    public unsafe global::IPlaneSelection* GetPlaneSelection()
    {
        // Identical read to op_MemberSelection. Both dereference pPtr, so both need it to be
        // non-null.
        return *(global::IPlaneSelection**)pPtr;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    public unsafe global::IPlaneSelection* op_MemberSelection()
    {
        return *(global::IPlaneSelection**)pPtr;
    }

    public unsafe void reset()
    {
        // PlaneSelectionViewModelBase calls this inside DisposeMembers, before the handle itself
        // is disposed.
        global::NativeModule.ResetPlaneSelection(pPtr);
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
    {
        // True destroys the native block directly; false goes through FinalizeHandle instead.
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
