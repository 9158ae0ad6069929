/*
 * Enumerable collection of EnrichedPostedMove items that holds a native query handle and frees it
 * through the dispose pattern. Non-generic enumeration is routed through the virtual
 * GetEnumerator2, which returns the generic GetEnumerator result.
 */
namespace MeldeRix {
  
  
  public partial class EnrichedPostedMoveList : System.Collections.Generic.IEnumerable<global::MeldeRix.EnrichedPostedMove>, System.IDisposable {
    private protected readonly MeldeRix.detail.NativeQueryHandle m_native;
    
    /// <summary>
    /// Always returns false, so callers checking this flag treat the list as writable.
    /// </summary>
    public virtual bool IsReadOnly {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        return false;
      }
    }
    
    public virtual System.Collections.IEnumerator GetEnumerator2() {
      return this.GetEnumerator();
    }
    
    /// <summary>
    /// This explicit IEnumerable implementation forwards to GetEnumerator2, so a subclass that
    /// overrides that method changes what a non-generic foreach sees.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return this.GetEnumerator2();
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
