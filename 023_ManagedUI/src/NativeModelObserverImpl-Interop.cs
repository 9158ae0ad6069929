/*
 * Wraps the native pointer storage for a rotation-axis model, its observer and a machine reference
 * in managed handles. Each handle keeps an unmanaged pointer to that storage, reads the native
 * object by dereferencing it, and routes reset through NativeModule. Disposal takes one of two
 * paths: Dispose() calls DestroyPointer and suppresses the finalizer, while the finalizer calls
 * FinalizePointer instead.
 */
using System;

/**
 * This is needed to prevent the native model to be deleted by the native code
 */
public sealed partial class NativeRotationAxisHandle : IDisposable
{
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISafetyZone.IEditableRotationAxis* get()
    {
        // pPtr is read as a pointer to a pointer: the dereference loads the model address held in
        // the first pointer-sized slot of the storage.
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISafetyZone.IEditableRotationAxis**)this.pPtr;
    }

    /// <summary>
    /// Returns the same pointer as get(), by the same dereference.
    /// </summary>
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISafetyZone.IEditableRotationAxis* op_MemberSelection()
    {
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISafetyZone.IEditableRotationAxis**)this.pPtr;
    }

    /// <summary>
    /// Passes the storage address to NativeModule; the handle object itself stays in place, and
    /// later get() calls read whatever the storage then holds.
    /// </summary>
    public unsafe void reset()
    {
        NativeModule.ResetRotationAxisPointer(this.pPtr);
    }

    ~NativeRotationAxisHandle()
    {
        this.Dispose(false);
    }

    /// <summary>
    /// true means an explicit Dispose, which calls DestroyPointer; false comes from the finalizer,
    /// which calls FinalizePointer instead.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DestroyPointer();
        }
        else
        {
            this.FinalizePointer();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe std.NativeRotationAxisPointer* pPtr;
}

/**
 * This is needed to prevent the model observer to be deleted by the native code while beeing referenced by the ViewModel
 */
public sealed partial class NativeRotationAxisObserver : IDisposable
{
    /// <summary>
    /// Passes both the stored observer pointer and the new callback target to NativeModule.
    /// </summary>
    public unsafe void reset(ManagedUI.Interop.NativeCallbackTarget* ptr)
    {
        NativeModule.ResetObserverPointer(this.pPtr, ptr);
    }

    ~NativeRotationAxisObserver()
    {
        this.Dispose(false);
    }

    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DestroyPointer();
        }
        else
        {
            this.FinalizePointer();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe std.NativeObserverPointer2* pPtr;
}

/**
 * This is needed to prevent the native machine reference to be deleted by the native code
 */
public sealed partial class NativeMachineReferenceHandle : IDisposable
{
    /// <summary>
    /// Same dereference as NativeRotationAxisHandle.get(), typed to the machine reference.
    /// </summary>
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IMachineReference* GetNativeMachineReference()
    {
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.IMachineReference**)this.pPtr;
    }

    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IMachineReference* op_MemberSelection()
    {
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.IMachineReference**)this.pPtr;
    }

    public unsafe void reset()
    {
        NativeModule.ResetMachineReferencePointer(this.pPtr);
    }

    ~NativeMachineReferenceHandle()
    {
        this.Dispose(false);
    }

    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DestroyPointer();
        }
        else
        {
            this.FinalizePointer();
        }
    }

    /// <summary>
    /// Suppressing finalization after DestroyPointer keeps FinalizePointer from also running for
    /// the same pointer.
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe std.NativeMachineReferencePointer* pPtr;
}
