/*
 * Abstract base for SpaceMouse listener lists. It holds a native wrapper that subclasses share,
 * leaves the rule for allowed listeners to each subclass, and releases the wrapper through the
 * usual dispose pattern.
 */
using System; // Exception, GC etc.
using System.Runtime.ExceptionServices; // System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions

namespace MeldeRix.CNCSimVisualization
{
  abstract public partial class SpaceMouseListBase : IDisposable
  {
    private protected readonly MeldeRix.detail.NativeObjectWrapperAlt m_native;

    private protected abstract bool CheckAllowed(SpaceMouseInteractor listener);

    public void ReservedHook()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // With disposing false nothing is released here; only Dispose(true) disposes the wrapper.
      if (disposing)
      {
        try
        {
        }
        finally
        {
          ((IDisposable)m_native).Dispose();
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
