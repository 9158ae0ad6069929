/*
 * Three holders, one each for Gnomon, CoordinateAxes and FrameRateDisplay, each owning a single
 * handle of that type. Disposing a holder disposes its handle once and then clears the field, so
 * repeated Dispose calls do nothing further. An implicit conversion lets a holder be passed where
 * the wrapped type is expected, and after disposal that conversion yields null.
 */
using MeldeRix.CNCSimVisualization;

namespace MeldeRix
{
  class GnomonHandleHolder : System.IDisposable
  {
    private MeldeRix.CNCSimVisualization.Gnomon m_realHandle;

    public GnomonHandleHolder(MeldeRix.CNCSimVisualization.Gnomon handle)
    {
      m_realHandle = handle;
    }

    /// <summary>
    /// The disposing flag makes no difference here: both branches release the handle the same way.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        ReleaseHandle();
      } 
      else 
      {
        ReleaseHandle();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      // Keeps the holder reachable until Dispose has finished its work.
      System.GC.KeepAlive(this);
    }

    private void Destroy()
    {
      ReleaseHandle();
    }

    private void ReleaseHandle()
    {
      if (m_realHandle != null) 
      {
        m_realHandle.Dispose();
      }

      this.m_realHandle = null;
    }

    /// <summary>
    /// Returns the field as it stands, so a disposed holder converts to null; converting a null
    /// holder reference throws NullReferenceException because self is dereferenced.
    /// </summary>
    public static implicit operator MeldeRix.CNCSimVisualization.Gnomon(GnomonHandleHolder self)
    {
      return self.m_realHandle;
    }
  }

  /// <summary>
  /// Same pattern as GnomonHandleHolder, applied to a CoordinateAxes handle.
  /// </summary>
  class CoordinateAxesHandleHolder : System.IDisposable
  {
    private MeldeRix.CNCSimVisualization.CoordinateAxes m_realHandle;

    public CoordinateAxesHandleHolder(MeldeRix.CNCSimVisualization.CoordinateAxes handle)
    {
      m_realHandle = handle;
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        ReleaseHandle();
      } 
      else 
      {
        ReleaseHandle();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    private void Destroy()
    {
      ReleaseHandle();
    }

    /// <summary>
    /// Clears the field after disposing, so a later conversion returns null and a second release is
    /// skipped.
    /// </summary>
    private void ReleaseHandle()
    {
      if (m_realHandle != null) 
      {
        m_realHandle.Dispose();
      }

      this.m_realHandle = null;
    }

    public static implicit operator MeldeRix.CNCSimVisualization.CoordinateAxes(CoordinateAxesHandleHolder self)
    {
      return self.m_realHandle;
    }
  }

  /// <summary>
  /// Same pattern again, for a FrameRateDisplay handle.
  /// </summary>
  class FrameRateDisplayHandleHolder : System.IDisposable
  {
    private MeldeRix.CNCSimVisualization.FrameRateDisplay m_realHandle;

    public FrameRateDisplayHandleHolder(MeldeRix.CNCSimVisualization.FrameRateDisplay handle)
    {
      m_realHandle = handle;
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        ReleaseHandle();
      } 
      else 
      {
        ReleaseHandle();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    private void Destroy()
    {
      ReleaseHandle();
    }

    private void ReleaseHandle()
    {
      if (m_realHandle != null) 
      {
        m_realHandle.Dispose();
      }

      this.m_realHandle = null;
    }

    /// <summary>
    /// Hands out the wrapped handle while the holder keeps disposing it, so the result must not be
    /// used after the holder is disposed.
    /// </summary>
    public static implicit operator MeldeRix.CNCSimVisualization.FrameRateDisplay(FrameRateDisplayHandleHolder self)
    {
      return self.m_realHandle;
    }
  }
}
