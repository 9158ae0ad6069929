/*
 * Abstract base for MachSim commands that owns a native cursor handle. Dispose(true) releases it,
 * and a subclass override of Dispose(bool) that skips the base call leaves the handle undisposed.
 */
namespace MeldeRix.Experimental.MachSim {
  
  
  public abstract class CLIFCommand : System.IDisposable {
    private protected readonly MeldeRix.detail.NativeCursorHandle m_native;
    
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
