using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
using MeldeRix.CNCSim;

namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_REPEAT // repeat of BackplotManager: the build takes it from BackplotManager.cs
  public partial class BackplotManager : IDisposable
  {
    private Simulator m_engine;
    private BackplotUpdater m_backplotUpdater;
    private protected readonly caz m_native;

    public class Attributes
    {
      public bool AlwaysVisible = false;
      public System.Drawing.Color Color;
    }

    public partial class LineAttributes : Attributes
    {
      public LineStippleParams LineStipple;
      public LineStyleType LineStyle;
      public Int32 LineThickness;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // With disposing false, nothing is released.
      if ((disposing))
      {
        ((IDisposable) m_native).Dispose();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public partial class PointAttributes : Attributes
    {
      public PointStyleType PointType;
      public Int32 PointSize;
    }
  }
#endif
}
namespace MeldeRix.detail
{
    public class NativeHandleWrapper : IDisposable
    {
        private unsafe NativeLayout.NativeUpdaterHandle* m_ppNative;

        private unsafe void ReleaseNative()
        {
            // The field is read once so that the null check and both native calls use the same
            // pointer.
            var tmp = m_ppNative;
            if (tmp != null)
            {
                // The handle goes to bwxt before delete frees it, so bwxt never sees freed memory.
                Module1.bwxt(tmp);
                Module1.delete(tmp, 16ul);
            }
            // Clearing the field makes a second Dispose a no-op and makes Get throw from then on.
            m_ppNative = null;
            // Keeps this wrapper reachable until the native calls above have returned.
            GC.KeepAlive(this);
        }

        public unsafe NativeLayout.NativeUpdaterHandle* Get()
        {
            var tmp = m_ppNative;
            // A null pointer means ReleaseNative has already run. Callers get
            // ObjectDisposedException instead of a dangling pointer.
            if (tmp == null) throw new ObjectDisposedException("Cannot access disposed object.");
            return tmp;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_LEFT_OUT // BackplotUpdater left out: 'BackplotUpdater' does not contain a definition for 'Manager' and no accessible extension method 'Manager' accepting a first argument of type 'Backplo
  public abstract partial class BackplotUpdater : IDisposable
  {
    private BackplotManager m_manager;
    internal readonly ForceDispose m_forceDispose;
    private protected readonly NativeHandleWrapper m_native;

    public abstract void BeforeHandlingSegmentResult(BackplotManager sender, SetAxesResult result);
    private unsafe void BeforeHandlingSegmentResult_(mwCNCSimVisualization.mwBackplotManager* sender, cncsim.mwSetAxesResult* result)
    {
      SetAxesResult managedResult = null;
      // Converts the native result into a managed SetAxesResult before the override sees it.
      Module1.bbmi(ref managedResult, result);
      BackplotManager manager = this.Manager;
      BeforeHandlingSegmentResult(manager, managedResult);
      // Keeps this updater reachable until the managed handler returns.
      GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if ((disposing))
      {
        // The finally block disposes m_forceDispose even if disposing the native wrapper throws.
        try
        {
            ((IDisposable)m_native).Dispose();
        }
        finally
        {
            ((IDisposable)m_forceDispose).Dispose();
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
#endif
}

namespace MeldeRix.detail
{
  public class NativeBufferWrapper : IDisposable
  {
    private unsafe NativeLayout.NativeBufferHandle* m_ppNative;

    private unsafe void ReleaseNative()
    {
      var tmp = m_ppNative;
      if (tmp != null)
      {
        // Uses the same order as NativeHandleWrapper: release through bwxw, free, then clear the
        // field.
        Module1.bwxw(tmp);
        Module1.delete(tmp, 16ul);
      }
      m_ppNative = null;
      GC.KeepAlive(this);
    }

    public unsafe NativeLayout.NativeBufferHandle* Get()
    {
      var tmp = m_ppNative;
      if (tmp == null) throw new ObjectDisposedException("Cannot access disposed object.");
      return tmp;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ReleaseNative();
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}

namespace MeldeRix.detail
{
  public class NativeStreamWrapper : IDisposable
  {
    private unsafe NativeLayout.NativeStreamHandle* m_ppNative;

    private unsafe void ReleaseNative()
    {
      var tmp = m_ppNative;
      if (tmp != null)
      {
        // Uses the same order as NativeHandleWrapper: release through bwxj, free, then clear the
        // field.
        Module1.bwxj(tmp);
        Module1.delete(tmp, 16ul);
      }
      m_ppNative = null;
      GC.KeepAlive(this);
    }

    public unsafe NativeLayout.NativeStreamHandle* Get()
    {
      var tmp = m_ppNative;
      if (tmp == null) throw new ObjectDisposedException("Cannot access disposed object.");
      return tmp;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ReleaseNative();
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}

namespace MeldeRix.CNCSim
{
  /// <summary>
  /// Handles verification results from the MeldeRix backplot and verification simulation.
  /// </summary>
#if MELDERIX_REPEAT // repeat of NotificationHandlerBase: the build takes it from NotificationHandlerBase.cs
  public abstract class NotificationHandlerBase : IDisposable
  {
    internal readonly ForceDispose m_forceDispose;
    private protected readonly NativeStreamWrapper m_native;
    /// <summary>
    /// Handles verification results from the MeldeRix backplot and verification simulation.
    /// </summary>
    /// <param name="stock">
    /// The stock object, NULL if the notification is
    /// not associated with a specific stock.
    /// </param>
    /// <param name="code">The type of warning, such as equipment collision, etc.</param>
    /// <param name="message">Warning message.</param>
    public abstract void OnWarning(StockNode stock, VerifierNotificationCode code, string message);
    private unsafe void OnOnWarning(cncsim.mwStockNode* stock, global::VerifierUtil.NotificationCode code, misc.mwstring* text)
    {
      string T2btext = null;
      // Converts the native text into a managed string for the handler.
      Module1.bbjw(ref T2btext, text);
      MachineItemNode T2bstock = null;
      Module1.bbjw(ref T2bstock, (cncsim.mwMachineItemNode*)stock);
      // The converted node is cast to StockNode. A null stock stays null, and a node of another
      // kind throws InvalidCastException.
      OnWarning((StockNode)T2bstock, (VerifierNotificationCode)code, T2btext);
      // Keeps this handler reachable until OnWarning returns.
      GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if ((disposing))
      {
        // The finally block disposes m_forceDispose even if disposing the native stream wrapper
        // throws.
        try
        {
            ((IDisposable)m_native).Dispose();
        }
        finally
        {
            ((IDisposable)m_forceDispose).Dispose();
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
#endif
}

namespace MeldeRix.detail
{
  public class NativeContextWrapper : IDisposable
  {
    private unsafe NativeLayout.NativeContextHandle* m_ppNative;

    private unsafe void ReleaseNative()
    {
      var tmp = m_ppNative;
      if (tmp != null)
      {
        // Uses the same order as NativeHandleWrapper: release through bwxi, free, then clear the
        // field.
        Module1.bwxi(tmp);
        Module1.delete(tmp, 16ul);
      }
      m_ppNative = null;
      GC.KeepAlive(this);
    }

    public unsafe NativeLayout.NativeContextHandle* Get()
    {
      var tmp = m_ppNative;
      if (tmp == null) throw new ObjectDisposedException("Cannot access disposed object.");
      return tmp;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ReleaseNative();
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}

namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // SimulatorRegistration left out: The name 'SimulatorRegistry' does not exist in the current context
  class SimulatorRegistration : IDisposable
  {
    private unsafe cncsim.mwEngine *m_nativePtr = null;
    private unsafe void Unregister()
    {
      // Only a registered pointer is removed, and clearing it stops a repeated Dispose from
      // removing it twice.
      if (m_nativePtr != null)
      {
        SimulatorRegistry.Instance().Remove(m_nativePtr);
        m_nativePtr = null;
      }
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // With disposing false, the registration stays in the registry.
      if ((disposing))
      {
        Unregister();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    unsafe public SimulatorRegistration(Simulator handle, cncsim.mwEngine *native)
    {
      // The pointer is stored before Add, so Unregister removes the same pointer that was added.
      m_nativePtr = native;
      SimulatorRegistry.Instance().Add(handle, m_nativePtr);
    }
  }
#endif
}

namespace MeldeRix.detail
{
  public class NativeResourceWrapper : IDisposable
  {
    private unsafe NativeLayout.NativeResourceHandle* m_ppNative;

    private unsafe void ReleaseNative()
    {
      var tmp = m_ppNative;
      if (tmp != null)
      {
        // Uses the same order as NativeHandleWrapper: release through bwxx, free, then clear the
        // field.
        Module1.bwxx(tmp);
        Module1.delete(tmp, 16ul);
      }
      m_ppNative = null;
      GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ReleaseNative();
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
