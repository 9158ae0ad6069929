/*
 * Holds native plane pointers in two handles. PlaneObserverHandle passes its pointer and a new
 * observer to NativeMethods.ResetPlaneObserver. PlaneReferenceHandle reads the IPlaneReference
 * pointer stored at its own pointer, or resets it through NativeMethods. Both handles dispose
 * through DestroyHandle when called from Dispose and through FinalizeHandle otherwise.
 */
using ZalvoBex.Interop.Planes;
using ManagedUI.Interop;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Controls;

public sealed partial class PlaneObserverHandle : IDisposable
{
    unsafe std.RingPosition* pPtr;
    public unsafe void reset(ManagedUI.Interop.PlaneModelObserver* ptr) { NativeMethods.ResetPlaneObserver(pPtr, ptr); }
    [HandleProcessCorruptedStateExceptions]protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        if (disposing)
        {
            DestroyHandle();
        }
        else
        {
            FinalizeHandle();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // Skips finalization after explicit disposal.
        GC.SuppressFinalize(this);
    }
}
public sealed partial class PlaneReferenceHandle : IDisposable
{
    unsafe std.ClockDrift* pPtr;
    /// <summary>
    /// Dereferences pPtr, so it must be non-null; op_MemberSelection returns the same value.
    /// </summary>
    public unsafe IPlaneReference* GetReference() { return *(IPlaneReference**)pPtr; }
    [SpecialName]public unsafe IPlaneReference* op_MemberSelection() { return *(IPlaneReference**)pPtr; }
    public unsafe void reset() { NativeMethods.ResetPlaneReference(pPtr); }
    [HandleProcessCorruptedStateExceptions]protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        if (disposing)
        {
            DestroyHandle();
        }
        else
        {
            FinalizeHandle();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
