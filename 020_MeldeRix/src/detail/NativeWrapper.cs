/*
 * Guards a native handle pointer, treating null as disposed and throwing ObjectDisposedException
 * when it is accessed.
 */
#pragma warning disable 1591

namespace MeldeRix.detail
{

using System;

public unsafe partial class NativeWrapper : IDisposable
{
    /// <summary>
    /// Null means disposed.
    /// </summary>
    private unsafe NativeLayouts.NativeHandle* m_ppNative;

    // Release of the unmanaged resource.
    unsafe void ReleaseNative() {
        euqr();
    }

    // If the native resource is needed.
    public unsafe NativeLayouts.NativeHandle* Get() {
        // Reading the field once keeps the null check and the return on the same pointer.
        NativeLayouts.NativeHandle* p = m_ppNative;

        if (p == null)
            throw new ObjectDisposedException("Cannot access disposed object.");

        return p;
    }

    private unsafe void AssertNotDisposed() {
        if (m_ppNative == null)
            throw new ObjectDisposedException("Cannot access disposed object.");
    }

    /// <summary>
    /// Release the unmanaged resource.
    /// </summary>
    public unsafe void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
        // Keeps this object reachable until Dispose(true) and SuppressFinalize have finished.
        GC.KeepAlive(this);
    }
}

}
#pragma warning restore 1591
