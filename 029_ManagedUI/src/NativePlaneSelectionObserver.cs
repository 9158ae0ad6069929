/*
 * Owns a native block for a plane selection observer. It forwards reset to the native module and
 * destroys or finalizes the block on disposal.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativePlaneSelectionObserver : global::System.IDisposable
{
    private unsafe global::std.TokenSeed* pPtr;

    public unsafe void reset(global::ManagedUI.Interop.PlaneSelectionObserverProxy* ptr)
    {
        // The native module receives both the held block and the new PlaneSelectionObserverProxy
        // pointer and performs the replacement.
        global::NativeModule.ResetPlaneSelectionObserver(pPtr, ptr);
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
