/*
 * Holds a native session handle for a tool and releases it through the dispose pattern; ToolState
 * lists the tool's on, off and two rotation-direction states as integer codes.
 */
namespace MeldeRix {
  
  
  public class EnrichedTool : System.IDisposable {
    private protected readonly MeldeRix.detail.NativeSessionHandle2 m_native;
    
    /// <summary>
    /// Tool_State_ON is 0, so a default-initialized ToolState value reads as ON rather than OFF.
    /// </summary>
    public enum ToolState : int {
      Tool_State_ON = 0, 
      Tool_State_OFF = 1, 
      Tool_State_CW = 2, 
      Tool_State_CCW = 3
    }
    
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
