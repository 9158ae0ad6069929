/*
 * Owns a native block for a select-named-plane observer. It forwards reset to the native module,
 * and on disposal it destroys the block or, if not disposing, calls FinalizeHandle.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public sealed partial class NativeObserverHandle : global::System.IDisposable
{
    private unsafe global::std.KeyLength* pPtr;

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

    public unsafe void reset(global::ManagedUI.Interop.SelectNamedPlaneObserverProxy* ptr)
    {
        // Hands the current block and the new observer proxy to the native module, which performs
        // the swap inside that block.
        global::NativeModule.ResetSelectNamedPlaneObserver(pPtr, ptr);
    }
}
