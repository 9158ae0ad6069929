/*
 * Three disposable wrappers, for NativeBlock52, NativeBlock51 and NativeBlock532. Each keeps a
 * 16-byte native block allocated with Module1.@new and filled from a caller's pointer by a Module1
 * routine chosen by takeOwnership. An optional 8-byte message holds a GCHandle to "<type> was not
 * disposed.". Dispose() drops that message silently and then releases the block, whereas
 * Dispose(false) raises the message as an ApplicationException before the block is touched. Get
 * and AssertNotDisposed throw ObjectDisposedException once the block pointer is null.
 */
namespace MeldeRix.detail {
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

/// <summary>
/// Owns the 16-byte block around a NativeBlock52 pointer. A null m_ppNative counts as disposed,
/// whether it comes from a failed allocation or from finished cleanup.
/// </summary>
public unsafe class DupHandleWrapper : IDisposable {
  NativeLayouts.NativeBlock52* m_ppNative;
  NativeErrorMessage* m_notDisposedErrorMessage;

  public DupHandleWrapper(NativeLayouts.NativeBlock52* native, string managedTypeName) {
    var tmp = (NativeLayouts.NativeBlock52*)Module1.@new(16UL);
    // Module1.ckgx fills the new block from native. When @new returns null, the wrapper starts out
    // disposed.
    m_ppNative = tmp == null ? default(NativeLayouts.NativeBlock52*) : Module1.ckgx(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  /// <summary>
  /// takeOwnership true selects Module1.egnb over Module1.ckgx; the message is set up the same way.
  /// </summary>
  public DupHandleWrapper(NativeLayouts.NativeBlock52* native, string managedTypeName, bool takeOwnership) {
    var tmp = (NativeLayouts.NativeBlock52*)Module1.@new(16UL);
    m_ppNative = tmp == null
        ? default(NativeLayouts.NativeBlock52*)
        : takeOwnership ? Module1.egnb(tmp, native) : Module1.ckgx(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  /// <summary>
  /// Retires the message first, through bjju and delete, so the ApplicationException branch in
  /// CleanupNative cannot fire on this path.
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
  /// Order matters here. The text is read through Module1.bjjw before Module1.bjjv(…, 1) releases
  /// the message, and after the throw m_ppNative is still set.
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

    var ppNative = m_ppNative;
    if (ppNative != null) {
      // Module1.ckgw runs on the block before its 16 bytes are freed. The null check makes
      // repeated cleanup a no-op.
      Module1.ckgw(ppNative);
      Module1.delete(ppNative, 16UL);
    }

    m_ppNative = null;
  }
  
  public NativeLayouts.NativeBlock52* Get() {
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
  /// Example: "Grid" gives "Grid was not disposed.", held through a GCHandle. The constructed flag
  /// makes finally free the block only when storing the handle throws.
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
};

/// <summary>
/// Uses the same scheme over NativeBlock51. The block is filled by Module1.blws, or by Module1.egna
/// when takeOwnership is set, and released by Module1.ckgv.
/// </summary>
public unsafe class DurHandleWrapper : IDisposable {
  NativeLayouts.NativeBlock51* m_ppNative;
  NativeErrorMessage* m_notDisposedErrorMessage;

  public DurHandleWrapper(NativeLayouts.NativeBlock51* native, string managedTypeName) {
    var tmp = (NativeLayouts.NativeBlock51*)Module1.@new(16UL);
    m_ppNative = tmp == null ? default(NativeLayouts.NativeBlock51*) : Module1.blws(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  public DurHandleWrapper(NativeLayouts.NativeBlock51* native, string managedTypeName, bool takeOwnership) {
    var tmp = (NativeLayouts.NativeBlock51*)Module1.@new(16UL);
    m_ppNative = tmp == null
        ? default(NativeLayouts.NativeBlock51*)
        : takeOwnership ? Module1.egna(tmp, native) : Module1.blws(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  /// <summary>
  /// This nameless constructor makes no message, so cleanup on either path only releases the block,
  /// just as with a null managedTypeName.
  /// </summary>
  public DurHandleWrapper(NativeLayouts.NativeBlock51* native) {
    var tmp = (NativeLayouts.NativeBlock51*)Module1.@new(16UL);
    m_ppNative = tmp == null ? default(NativeLayouts.NativeBlock51*) : Module1.blws(tmp, native);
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

  /// <summary>
  /// Without a message this goes directly to Module1.ckgv and the free. With one, it throws first
  /// and leaves the block in place.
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

    var ppNative = m_ppNative;
    if (ppNative != null) {
      Module1.ckgv(ppNative);
      Module1.delete(ppNative, 16UL);
    }

    m_ppNative = null;
  }

  /// <summary>
  /// Returns the wrapper's block pointer itself, not the native pointer passed to the constructor.
  /// </summary>
  public NativeLayouts.NativeBlock51* Get() {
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
  /// A null name returns before any native allocation is made.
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
};

/// <summary>
/// Uses the same scheme over NativeBlock532. The block is built with Module1.ckgu, or with
/// Module1.egmz when takeOwnership is set, and released with Module1.ckgt.
/// </summary>
public unsafe class DuqHandleWrapper : IDisposable {
  NativeLayouts.NativeBlock532* m_ppNative;
  NativeErrorMessage* m_notDisposedErrorMessage;

  public DuqHandleWrapper(NativeLayouts.NativeBlock532* native, string managedTypeName) {
    var tmp = (NativeLayouts.NativeBlock532*)Module1.@new(16UL);
    m_ppNative = tmp == null ? default(NativeLayouts.NativeBlock532*) : Module1.ckgu(tmp, native);
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
  }

  public DuqHandleWrapper(NativeLayouts.NativeBlock532* native, string managedTypeName, bool takeOwnership) {
    var tmp = (NativeLayouts.NativeBlock532*)Module1.@new(16UL);
    m_ppNative = tmp == null
        ? default(NativeLayouts.NativeBlock532*)
        : takeOwnership ? Module1.egmz(tmp, native) : Module1.ckgu(tmp, native);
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
      // The message is turned into the exception text before Module1.bjjv releases it and the
      // field is nulled.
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
      Module1.ckgt(ppNative);
      Module1.delete(ppNative, 16UL);
    }

    m_ppNative = null;
  }

  public NativeLayouts.NativeBlock532* Get() {
    var ppNative = m_ppNative;
    if (ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }

    return ppNative;
  }

  /// <summary>
  /// Throws under the same condition as Get but returns nothing.
  /// </summary>
  void AssertNotDisposed() {
    if (m_ppNative == null) {
      throw new ObjectDisposedException("Cannot access disposed object.");
    }
  }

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

  /// <summary>
  /// NoLeakCheck clears the message on this path, so the ApplicationException cannot stop
  /// SuppressFinalize from running.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
};
}
