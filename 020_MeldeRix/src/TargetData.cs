/*
 * Wraps a native surface-factory handle; Dispose runs Dispose(true) and then tells the garbage
 * collector to skip finalization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using MeldeRix.detail;

namespace MeldeRix {
  public partial class TargetData : IDisposable {
    /// <summary>
    /// Readonly, so it is set only during construction; derived classes in this assembly can read
    /// it.
    /// </summary>
    private protected readonly NativeHandleSurfaceFactory m_native;

    public void ResetState() {
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
