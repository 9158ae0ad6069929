/*
 * Wraps a native stream handle and releases it through the standard dispose pattern: each
 * Dispose() call disposes the held handle and removes this object from the finalizer queue.
 */
namespace MeldeRix {
  
  
  public class EnrichedPostedMove : System.IDisposable {
    private protected readonly MeldeRix.detail.NativeStreamHandle2 m_native;
    
    public void Reserved() {
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ((System.IDisposable)(m_native)).Dispose();
      }
    }
    
    public void Dispose() {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
