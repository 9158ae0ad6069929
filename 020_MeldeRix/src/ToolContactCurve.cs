/*
 * Wraps a native tool-offset handle; Dispose runs Dispose(true) and then tells the garbage
 * collector to skip finalization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using MeldeRix.detail;

namespace MeldeRix {
  public partial class ToolContactCurve : IDisposable {
    /// <summary>
    /// Readonly, so it is set only during construction; derived classes in this assembly can read
    /// it.
    /// </summary>
    private protected readonly NativeHandleToolOffset m_native;

    public void ResetCurve() {
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
