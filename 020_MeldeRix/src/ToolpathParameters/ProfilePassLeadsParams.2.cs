/*
 * Wraps a ProfilePassLeadsNative object in a disposable class that follows the standard dispose
 * pattern.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
  public partial class ProfilePassLeadsParams : IDisposable
  {
    private protected readonly MeldeRix.detail.ProfilePassLeadsNative m_native;
    public void ResetLeads()
    {
    }
    public void Dispose()
    {
      Dispose(true);
      // Suppressing finalization keeps the finalizer from repeating cleanup that Dispose(true) has
      // already done.
      GC.SuppressFinalize(this);
    }
  }
}
