/*
 * Wraps a ThreadingTurningNative object in a disposable class that follows the standard dispose
 * pattern.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
  public partial class ThreadingPatternTurningParams : IDisposable
  {
    private protected readonly MeldeRix.detail.ThreadingTurningNative m_native;
    public void ResetThreading()
    {
    }
    public void Dispose()
    {
      // Passing true marks this as an explicit call rather than one from a finalizer.
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
