/*
 * Wraps a RotaryContainmentNative object in a disposable class that follows the standard dispose
 * pattern.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
  public partial class RotaryMachiningContainmentParams : IDisposable
  {
    /// <summary>
    /// Private protected limits access to subclasses in the same assembly.
    /// </summary>
    private protected readonly MeldeRix.detail.RotaryContainmentNative m_native;
    public void ResetContainment()
    {
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
