/*
 * Keeps a native NativeBlock111 in 16 bytes from NativeMethods.@new, along with a message block
 * built from the owning type's name when one is given. Constructors copy from a pointer or move
 * from a pinned struct. Get returns the pointer until release. Dispose() runs Destroy, which frees
 * the message and then the block, and suppresses the finalizer. If Dispose() never runs, the
 * finalizer calls Dispose(false), and ReleaseNative finds the message still set and throws an
 * ApplicationException with its text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace MeldeRix.detail
{
    public class NativeSessionHolder : IDisposable
    {
    public unsafe NativeSessionHolder(global::NativeLayouts.NativeBlock111* native, string managedTypeName)
    {
    global::NativeLayouts.NativeBlock111* copy = default (global::NativeLayouts.NativeBlock111*);
    var storage = (global::NativeLayouts.NativeBlock111*) global::NativeMethods.@new(16ul);
    if (storage != null)
    copy = global::NativeMethods.CopyNativeBlock111((global::NativeLayouts.NativeBlock111*)storage, native);
    else
    copy = null;
    m_ppNative = copy;
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }

    public unsafe NativeSessionHolder(ref global::NativeLayouts.NativeBlock111 native, string managedTypeName)
    {
    global::NativeLayouts.NativeBlock111* copy = default (global::NativeLayouts.NativeBlock111*);
    var storage = (global::NativeLayouts.NativeBlock111*) global::NativeMethods.@new(16ul);
    // Pinning holds the struct still while MoveNativeBlock111 reads through source.
    fixed (global::NativeLayouts.NativeBlock111* source = &native)
    {
    if (storage != null)
    copy = global::NativeMethods.MoveNativeBlock111((global::NativeLayouts.NativeBlock111*)storage, source);
    else
    copy = null;
    }
    m_ppNative = copy;
    m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }

    /// <summary>
    /// The message is cleared first so that ReleaseNative frees the block instead of throwing.
    /// </summary>
    private unsafe void Destroy()
    {
    global::NativeErrorMessage* message;
    message = m_notDisposedErrorMessage;
    if (message != null)
    {
    global::NativeMethods.DestroyErrorMessage(message);
    global::NativeMethods.delete(message, 8ul);
    }
    m_notDisposedErrorMessage = null;
    ReleaseNative();
    return;
    }

    private unsafe void ReleaseNative()
    {
    global::NativeLayouts.NativeBlock111* held;
    global::NativeErrorMessage* message;
    // Reached with a message only from the finalizer path. The message is freed and nulled, then
    // the exception is thrown without freeing the block.
    if (m_notDisposedErrorMessage != null)
    {
    var text = global::NativeMethods.GetErrorMessageText(m_notDisposedErrorMessage);
    var error = new global::System.ApplicationException(text);
    message = m_notDisposedErrorMessage;
    if (message != null)
    global::NativeMethods.DeleteErrorMessage(message, 1u);
    m_notDisposedErrorMessage = null;
    throw error;
    }
    held = m_ppNative;
    if (held != null)
    {
    global::NativeMethods.DestroyNativeBlock111(held);
    global::NativeMethods.delete(held, 16ul);
    }
    // Clearing the pointer makes further releases no-ops and makes Get throw.
    m_ppNative = null;
    return;
    }

    /// <summary>
    /// Lends out the held pointer without transferring ownership, and throws
    /// ObjectDisposedException after release.
    /// </summary>
    public unsafe global::NativeLayouts.NativeBlock111* Get()
    {
    global::NativeLayouts.NativeBlock111* held;
    {
    held = m_ppNative;
    if (held == null)
    throw new System.ObjectDisposedException("Cannot access disposed object.");
    }
    return held;
    }

    private unsafe void AssertNotDisposed()
    {
    if (m_ppNative == null)
    throw new System.ObjectDisposedException("Cannot access disposed object.");
    }
    
    /// <summary>
    /// Non-null while a type name was given and no release has run.
    /// </summary>
    private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
    private unsafe global::NativeLayouts.NativeBlock111* m_ppNative;
    /// <summary>
    /// For Foo, writes the pointer value of a GCHandle to "Foo was not disposed." into a new 8-byte
    /// block. A null name or a null allocation returns null.
    /// </summary>
    private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
    {
    global::NativeErrorMessage* result = default (global::NativeErrorMessage*);
    if (managedTypeName == null)
    result = null;
    
    else
    {
    var storage = (global::NativeErrorMessage*) global::NativeMethods.@new(8ul);
    try
    {
    if (storage != null)
    {
    var handle = System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName + " was not disposed.");
    System.IntPtr handlePointer = (System.IntPtr)handle;
    *(void**)storage = handlePointer.ToPointer();
    result = (global::NativeErrorMessage*)storage;
    }
    else
    result = null;
    }
    catch
    {
    // Frees the block if the handle cannot be made, then rethrows.
    global::NativeMethods.delete(storage, 8ul);
    throw ;
    }
    }
    return result;
    }


    
    #region Dispose
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Destroy();
        }
        else
        {
            ReleaseNative();
        }
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Runs only when Dispose() was skipped. With a null type name there is no message, so
    /// Dispose(false) frees the block; otherwise ReleaseNative throws.
    /// </summary>
    ~NativeSessionHolder()
    {
        Dispose(false);
    }
    #endregion
    
    }
}
