/*
 * Marshaling helpers that hold native memory: a buffer handle freed through the native module, a
 * UTF-16 string copied to the global heap, and a context that disposes whatever objects are put in
 * its cleanup list. The buffer and string helpers free their memory on Dispose or, if never
 * disposed, from their finalizers; the context cleans up only on explicit Dispose.
 */
namespace msclr.interop {
  using System;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Describes the abstract required features of a context node.
  /// </summary>
  internal class context_node_base
  {
    public static bool _Needs_Context = true;
  }

  internal class NativeBufferHandle : context_node_base, IDisposable
  {
    private unsafe sbyte* _ptr;

    private unsafe void FreeAtCriticalMoment()
    {
      NativeModule.DeleteArray((void*)_ptr);
      // Nulled after deletion so that the field no longer points at freed memory.
      _ptr = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        FreeAtCriticalMoment();
        return;
      }

      FreeAtCriticalMoment();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    ~NativeBufferHandle()
    {
      Dispose(false);
    }
  }

  internal class UnmanagedStringBuffer : context_node_base, IDisposable
  {
    private IntPtr _ip;

    /// <summary>
    /// Copies the string as null-terminated UTF-16 into global memory and writes its address into
    /// the caller's pointer; a null string gives a zero address, which FreeString then skips.
    /// </summary>
    public unsafe UnmanagedStringBuffer(char** _to_object, string _from_object)
    {
      _ip = Marshal.StringToHGlobalUni(_from_object);
      *_to_object = (char*)_ip.ToPointer();
    }

    private void FreeString()
    {
      if (_ip != IntPtr.Zero)
      {
        Marshal.FreeHGlobal(_ip);
        // Zeroing makes a repeated call a no-op instead of a second free.
        _ip = IntPtr.Zero;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      FreeString();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    ~UnmanagedStringBuffer()
    {
      Dispose(false);
    }
  }

  internal class marshal_context : IDisposable
  {
    internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();


    private void Cleanup()
    {
      LinkedList<object>.Enumerator enumerator = _clean_up_list.GetEnumerator();
      if (!enumerator.MoveNext())
      {
        return;
      }

      do
      {
        // Entries that are not IDisposable are skipped; continue in a do-while still evaluates
        // MoveNext, so the walk carries on in insertion order.
        IDisposable disposable = enumerator.Current as IDisposable;
        if (disposable == null)
        {
          continue;
        }

        disposable.Dispose();
      }
      while (enumerator.MoveNext());
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        Cleanup();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
