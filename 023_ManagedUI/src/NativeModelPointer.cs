/*
 * Wraps storage for a native machine model pointer: both accessors read the pointer held at pPtr,
 * reset passes pPtr to the native module, and Dispose destroys it while the finalizer takes a
 * separate finalize path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class NativeModelPointer : IDisposable
{
  private unsafe void* pPtr;

  public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IMachine* GetNativeModel()
  {
    // pPtr addresses a slot that holds the model pointer, so one dereference yields the current
    // IMachine*.
    return *(Cnc.JobSetup.MachineGroupSetup.Observable.IMachine**)pPtr;
  }

  public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IMachine* MemberSelection()
  {
    return *(Cnc.JobSetup.MachineGroupSetup.Observable.IMachine**)pPtr;
  }

  public unsafe void reset()
  {
    NativeModule.ResetNativeModel(pPtr);
  }

  [HandleProcessCorruptedStateExceptions]
  protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      DestroyNativeModel();
    }
    else
    {
      FinalizeNativeModel();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  ~NativeModelPointer()
  {
    Dispose(false);
  }
}
