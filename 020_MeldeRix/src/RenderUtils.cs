/*
 * Holds three disposable wrappers and several callback delegate types. Each wrapper keeps a
 * 16-byte native block that it allocates with Module1.@new and fills from a caller's pointer
 * through a Module1 routine. Some wrappers also keep an 8-byte message block that holds a GCHandle
 * to the text "<type> was not disposed.". Get returns the block until cleanup nulls it. Dispose()
 * discards the message quietly and then releases the block, while the non-disposing path raises a
 * message that is still present as an ApplicationException.
 */
namespace MeldeRix {
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace detail {
/// <summary>
/// Wraps a NativeBlock1053 pointer. m_ppNative is null after cleanup or after a failed allocation,
/// and every accessor treats null as disposed.
/// </summary>
public unsafe class DwaHandleWrapper : IDisposable {
  NativeLayouts.NativeBlock1053* m_ppNative;
  /// <summary>
  /// Created only when a type name is given. Whether it is still set decides if non-disposing
  /// cleanup throws.
  /// </summary>
  NativeErrorMessage* m_notDisposedErrorMessage;

  public DwaHandleWrapper(NativeLayouts.NativeBlock1053* native, string managedTypeName) {
    // If @new returns null, m_ppNative stays null, so the wrapper starts out disposed and Get
    // throws.
    var tmp = (NativeLayouts.NativeBlock1053*)Module1.@new(16UL);
    m_ppNative = tmp == null ? default(NativeLayouts.NativeBlock1053*) : Module1.ckjk(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  /// <summary>
  /// Works like the two-argument constructor, except that takeOwnership true fills the block
  /// through Module1.egnf instead of Module1.ckjk.
  /// </summary>
  public DwaHandleWrapper(NativeLayouts.NativeBlock1053* native, string managedTypeName, bool takeOwnership) {
    var tmp = (NativeLayouts.NativeBlock1053*)Module1.@new(16UL);
    m_ppNative = tmp == null
        ? default(NativeLayouts.NativeBlock1053*)
        : takeOwnership ? Module1.egnf(tmp, native) : Module1.ckjk(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  /// <summary>
  /// Disposing path. The message is released through Module1.bjju and freed before CleanupNative
  /// runs, so CleanupNative finds it null and goes straight to releasing the block.
  /// </summary>
  void NoLeakCheck() {
    var errorMessage = m_notDisposedErrorMessage;
    if (errorMessage != null) {
      Module1.bjju(errorMessage);
      Module1.delete(errorMessage, 8UL);
    }
    m_notDisposedErrorMessage = null;
    CleanupNative();
  }

  /// <summary>
  /// The message is still set here only on the non-disposing path with a type name. The exception
  /// text is read through Module1.bjjw before Module1.bjjv releases the message, and m_ppNative is
  /// left as it is on that path.
  /// </summary>
  void CleanupNative() {
    var errorMessage = m_notDisposedErrorMessage;
    if (errorMessage != null) {
      var exception = new ApplicationException(Module1.bjjw(errorMessage));

      var errorMessageHandleWrapper = m_notDisposedErrorMessage;
      if (errorMessageHandleWrapper != null) {
        Module1.bjjv(errorMessageHandleWrapper, 1);
      }
      m_notDisposedErrorMessage = null;

      throw exception;
    }

    // Module1.ckjj runs on the block before its 16 bytes are freed. Nulling the field afterwards
    // makes a repeat call skip this step and makes Get throw.
    var ppNative = m_ppNative;
    if (ppNative != null) {
      Module1.ckjj(ppNative);
      Module1.delete(ppNative, 16UL);
    }

    m_ppNative = null;
  }

  public NativeLayouts.NativeBlock1053* Get() {
    var ppNative = m_ppNative;
    if (ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }

    return ppNative;
  }

  /// <summary>
  /// Performs the same null test as Get, for callers that need only the check.
  /// </summary>
  void AssertNotDisposed() {
    if (m_ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }
  }

  /// <summary>
  /// A null name yields no message, and so no exception during non-disposing cleanup. Otherwise the
  /// 8-byte block stores a GCHandle to the text; for example, "Renderer" becomes "Renderer was not
  /// disposed.".
  /// </summary>
  static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
    if (managedTypeName == null) {
      return null;
    }

    var message = (NativeErrorMessage*)Module1.@new(8UL);
    bool constructed = false;
    try {
      // A failed allocation is not treated as an error. The flag is set so that finally does not
      // try to free a null block.
      if (message == null) {
        constructed = true;
        return null;
      }
      *(IntPtr*)message = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
      constructed = true;
      return message;
    }
    finally {
      // Reached only if GCHandle.Alloc or the write throws, so the block is freed rather than
      // kept.
      if (!constructed) {
        Module1.delete(message, 8UL);
      }
    }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    if (disposing) {
      NoLeakCheck();
    }
    else {
      CleanupNative();
    }
  }

  public void Dispose() {
    Dispose(true);
    // Runs only after Dispose(true) returns, so an exception thrown during cleanup would skip it.
    GC.SuppressFinalize(this);
  }
}
}

/// <summary>
/// The holder classes are empty; their nested Managed delegate types give managed signatures for
/// callbacks that take a pointer to a native draw, delete or visibility action.
/// </summary>
internal class DrawTrianglesCallbackHolder {
  public DrawTrianglesCallbackHolder() { }
  public unsafe delegate void Managed(cncsim.DrawTrianglesAction* action);
}

internal class DrawLinesCallbackHolder {
  public DrawLinesCallbackHolder() { }
  public unsafe delegate void Managed(cncsim.DrawLinesAction* action);
}

internal class DeleteCallbackHolder {
  public DeleteCallbackHolder() { }
  public unsafe delegate void Managed(cncsim.DeleteAction* action);
}

internal class SetGroupVisibilityCallbackHolder {
  public SetGroupVisibilityCallbackHolder() { }
  public unsafe delegate void Managed(cncsim.SetGroupVisibilityAction* action);
}

internal class ComponentTypeCallbackHolder {
  public ComponentTypeCallbackHolder() { }
  /// <summary>
  /// Unlike the action callbacks, this delegate takes no arguments and returns a vertex component
  /// type.
  /// </summary>
  public delegate cncsim.VertexDataFormat.ComponentType Managed();
}

namespace detail {
/// <summary>
/// Has a single constructor that takes no type name, so m_notDisposedErrorMessage is always null
/// and CleanupNative never reaches its throw. Both dispose paths just release the block through
/// Module1.ckji.
/// </summary>
public unsafe class DwbHandleWrapper : IDisposable {
  NativeLayouts.NativeHandleBlock* m_ppNative;
  NativeErrorMessage* m_notDisposedErrorMessage;

  public DwbHandleWrapper(NativeLayouts.NativeHandleBlock* native) {
    var tmp = (NativeLayouts.NativeHandleBlock*)Module1.@new(16UL);
    // A null allocation leaves m_ppNative null, so Get throws ObjectDisposedException.
    m_ppNative = tmp == null ? default(NativeLayouts.NativeHandleBlock*) : Module1.ckjl(tmp, native);
    m_notDisposedErrorMessage = null;
  }

  void NoLeakCheck() {
    var errorMessage = m_notDisposedErrorMessage;
    if (errorMessage != null) {
      Module1.bjju(errorMessage);
      Module1.delete(errorMessage, 8UL);
    }
    m_notDisposedErrorMessage = null;
    CleanupNative();
  }

  void CleanupNative() {
    var errorMessage = m_notDisposedErrorMessage;
    if (errorMessage != null) {
      var exception = new ApplicationException(Module1.bjjw(errorMessage));

      var errorMessageHandleWrapper = m_notDisposedErrorMessage;
      if (errorMessageHandleWrapper != null) {
        Module1.bjjv(errorMessageHandleWrapper, 1);
      }
      m_notDisposedErrorMessage = null;

      throw exception;
    }

    var ppNative = m_ppNative;
    if (ppNative != null) {
      Module1.ckji(ppNative);
      Module1.delete(ppNative, 16UL);
    }

    m_ppNative = null;
  }

  public NativeLayouts.NativeHandleBlock* Get() {
    var ppNative = m_ppNative;
    if (ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }

    return ppNative;
  }

  void AssertNotDisposed() {
    if (m_ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    if (disposing) {
      NoLeakCheck();
    }
    else {
      CleanupNative();
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// Follows the same pattern over NativeBlock1034. The block is filled by Module1.ckjg, or by
/// Module1.egne when takeOwnership is set, and released by Module1.ckjf.
/// </summary>
public unsafe class DwdHandleWrapper : IDisposable {
  NativeLayouts.NativeBlock1034* m_ppNative;
  NativeErrorMessage* m_notDisposedErrorMessage;

  public DwdHandleWrapper(NativeLayouts.NativeBlock1034* native, string managedTypeName) {
    var tmp = (NativeLayouts.NativeBlock1034*)Module1.@new(16UL);
    m_ppNative = tmp == null ? default(NativeLayouts.NativeBlock1034*) : Module1.ckjg(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  public DwdHandleWrapper(NativeLayouts.NativeBlock1034* native, string managedTypeName, bool takeOwnership) {
    var tmp = (NativeLayouts.NativeBlock1034*)Module1.@new(16UL);
    m_ppNative = tmp == null
        ? default(NativeLayouts.NativeBlock1034*)
        : takeOwnership ? Module1.egne(tmp, native) : Module1.ckjg(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  void NoLeakCheck() {
    var errorMessage = m_notDisposedErrorMessage;
    if (errorMessage != null) {
      Module1.bjju(errorMessage);
      Module1.delete(errorMessage, 8UL);
    }
    m_notDisposedErrorMessage = null;
    CleanupNative();
  }

  void CleanupNative() {
    var errorMessage = m_notDisposedErrorMessage;
    if (errorMessage != null) {
      // The exception is built before the message is released, because its text comes from that
      // message.
      var exception = new ApplicationException(Module1.bjjw(errorMessage));

      var errorMessageHandleWrapper = m_notDisposedErrorMessage;
      if (errorMessageHandleWrapper != null) {
        Module1.bjjv(errorMessageHandleWrapper, 1);
      }
      m_notDisposedErrorMessage = null;

      throw exception;
    }

    var ppNative = m_ppNative;
    if (ppNative != null) {
      Module1.ckjf(ppNative);
      Module1.delete(ppNative, 16UL);
    }

    m_ppNative = null;
  }

  public NativeLayouts.NativeBlock1034* Get() {
    var ppNative = m_ppNative;
    if (ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }

    return ppNative;
  }

  void AssertNotDisposed() {
    if (m_ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }
  }

  /// <summary>
  /// Example: "Part" gives an 8-byte block holding the IntPtr of a GCHandle to "Part was not
  /// disposed.".
  /// </summary>
  static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
    if (managedTypeName == null) {
      return null;
    }

    var message = (NativeErrorMessage*)Module1.@new(8UL);
    bool constructed = false;
    try {
      if (message == null) {
        constructed = true;
        return null;
      }
      *(IntPtr*)message = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
      constructed = true;
      return message;
    }
    finally {
      if (!constructed) {
        Module1.delete(message, 8UL);
      }
    }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    if (disposing) {
      NoLeakCheck();
    }
    else {
      CleanupNative();
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
}
}
