/*
 * Wraps a native observer pointer: explicit Dispose destroys it and suppresses finalization, the
 * finalizer takes a separate finalize path instead, and reset hands the stored pointer and a new
 * observer to the native module.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class NativeModelObserverPointer : IDisposable
{
  private unsafe void* pPtr;

  [HandleProcessCorruptedStateExceptions]
  protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      DestroyNativeObserver();
    }
    else
    {
      FinalizeNativeObserver();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public unsafe void reset(ManagedUI.Interop.JobSetupModelObserverImpl* ptr)
  {
    NativeModule.ResetModelObserver(pPtr, ptr);
  }

  ~NativeModelObserverPointer()
  {
    Dispose(false);
  }
}
