/*
 * Two abstract base classes each hold a native wrapper and release it through the usual
 * IDisposable pattern, where the public Dispose calls the virtual overload with true and then
 * suppresses finalization.
 */
namespace MeldeRix
{
  public abstract class ExtendedMoveAttribute : System.IDisposable
  {
    private protected readonly MeldeRix.detail.SurfaceWrapper m_native;

    public void Reset()
    {
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      // Only a true argument releases the wrapper; with false the method returns without touching
      // it.
      if (!A_0)
      {
        return;
      }
      try
      {
      }
      finally
      {
        // Placed in a finally block so the wrapper is disposed even if code in the try block
        // throws.
        m_native.Dispose();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Suppressing finalization keeps the runtime from finalizing an object whose wrapper is
      // already released.
      System.GC.SuppressFinalize(this);
    }
  }

  public abstract class AditionalPostedMoveInfo : System.IDisposable
  {
    private protected readonly MeldeRix.detail.MeshWrapper m_native;

    public void Finish()
    {
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      // Same guard as in ExtendedMoveAttribute: a false argument leaves the mesh wrapper
      // undisposed.
      if (!A_0)
      {
        return;
      }
      try
      {
      }
      finally
      {
        m_native.Dispose();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Called after disposal so the released object is not finalized again.
      System.GC.SuppressFinalize(this);
    }
  }
}
