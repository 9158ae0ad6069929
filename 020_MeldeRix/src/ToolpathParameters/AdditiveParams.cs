/*
 * Provides parameter wrappers, one class per parameter group, and each wrapper owns one object
 * from the detail namespace through its readonly m_native field. Each type fixes its pairing with
 * a native class by the type of that field, so for example AdditiveFDMWallParams always sits on a
 * WallParamsNative. Every class repeats the same public Dispose sequence, which hands the real
 * work to the class's own Dispose(bool) overload and then manages finalization. A caller creates a
 * wrapper, uses it, and disposes it once, typically with a using statement.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
  #region Parameter wrappers

  public partial class AdditiveParams: IDisposable
  {
    /// <summary>
    /// Holds the native counterpart for this wrapper. Because it is readonly, the reference cannot
    /// be replaced after the constructor finishes, so the wrapper and its native object stay paired
    /// for the wrapper's whole life. Private protected limits access to this class and to
    /// subclasses in the same assembly.
    /// </summary>
    private protected readonly detail.AdditiveParamsNative m_native;

    public void ResetAdditive()
    {
    }

    public void Dispose()
    {
      // Runs the explicit disposal path. In the usual dispose pattern, passing true marks a call
      // made from Dispose rather than from a finalizer.
      Dispose(true);
      // Comes after Dispose(true) on purpose. If that call throws, this line is never reached and
      // finalization stays registered as a fallback. Once disposal has succeeded, a later
      // finalizer run would only repeat the work, so the runtime is told to skip it.
      GC.SuppressFinalize(this);
      // Keeps this instance reachable until the calls above have returned. Without it, the object
      // could become collectable partway through Dispose(true), after its last use of this, and a
      // finalizer could then run on another thread at the same time.
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMMeshParams: IDisposable
  {
    /// <summary>
    /// Pairs this wrapper with a MeshParamsNative, fixed for the wrapper's lifetime by readonly.
    /// </summary>
    private protected readonly detail.MeshParamsNative m_native;

    public void ResetMesh()
    {
    }

    public void Dispose()
    {
      // Uses the same three-step sequence as AdditiveParams.Dispose. The order matters here too:
      // the overload must return normally before finalization is suppressed.
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMLayerParams: IDisposable
  {
    private protected readonly detail.LayerParamsNative m_native;

    public void ResetLayer()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMFanningParams: IDisposable
  {
    private protected readonly detail.FanningParamsNative m_native;

    public void ResetFanning()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMInfillParams: IDisposable
  {
    /// <summary>
    /// Pairs this wrapper with an InfillParamsNative. Subclasses in the same assembly can reach it
    /// directly, but they cannot reassign it.
    /// </summary>
    private protected readonly detail.InfillParamsNative m_native;

    public void ResetInfill()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMSupportParams: IDisposable
  {
    private protected readonly detail.SupportParamsNative m_native;

    public void ResetSupport()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMWallParams: IDisposable
  {
    private protected readonly detail.WallParamsNative m_native;

    public void ResetWall()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMWallIroningParams: IDisposable
  {
    private protected readonly detail.WallIroningParamsNative m_native;

    public void ResetWallIroning()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMRaftParams: IDisposable
  {
    /// <summary>
    /// Pairs this wrapper with a RaftParamsNative. The access rules and readonly guarantee are the
    /// same as in every other wrapper here.
    /// </summary>
    private protected readonly detail.RaftParamsNative m_native;

    public void ResetRaft()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMSkirtParams: IDisposable
  {
    private protected readonly detail.SkirtParamsNative m_native;

    public void ResetSkirt()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMShieldParams: IDisposable
  {
    private protected readonly detail.ShieldParamsNative m_native;

    public void ResetShield()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMLinkParams: IDisposable
  {
    private protected readonly detail.LinkParamsNative m_native;

    public void ResetLink()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMPrintTimeEstimationParams: IDisposable
  {
    private protected readonly detail.PrintTimeEstimationParamsNative m_native;

    public void ResetPrintTimeEstimation()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMParams: IDisposable
  {
    /// <summary>
    /// Pairs this wrapper with an FDMParamsNative, the native object for the FDM group.
    /// </summary>
    private protected readonly detail.FDMParamsNative m_native;

    public void ResetFDM()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveFDMPartParams: IDisposable
  {
    private protected readonly detail.PartParamsNative m_native;

    public void ResetPart()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveOffsetParams: IDisposable
  {
    private protected readonly detail.OffsetParamsNative m_native;

    public void ResetOffset()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMParams: IDisposable
  {
    /// <summary>
    /// Pairs this wrapper with an SLMParamsNative. That native class exposes a SizedBlock007
    /// pointer rather than a NativeRecord pointer, but the wrapper holds it the same way.
    /// </summary>
    private protected readonly detail.SLMParamsNative m_native;

    public void ResetSLM()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMContourFilterParams: IDisposable
  {
    private protected readonly detail.ContourFilterParamsNative m_native;

    public void ResetContourFilter()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMContourOffsettingParams: IDisposable
  {
    private protected readonly detail.ContourOffsettingParamsNative m_native;

    public void ResetContourOffsetting()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMHatchingParams: IDisposable
  {
    /// <summary>
    /// Pairs this wrapper with a HatchingParamsNative. The four more specific hatching wrappers
    /// below each hold their own separate native object.
    /// </summary>
    private protected readonly detail.HatchingParamsNative m_native;

    public void ResetHatching()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMHatchingStripesParams: IDisposable
  {
    private protected readonly detail.HatchingStripesParamsNative m_native;

    public void ResetHatchingStripes()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMHatchingChessParams: IDisposable
  {
    private protected readonly detail.HatchingChessParamsNative m_native;

    public void ResetHatchingChess()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMHatchingRotationParams: IDisposable
  {
    private protected readonly detail.HatchingRotationParamsNative m_native;

    public void ResetHatchingRotation()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMHatchingParallelParams: IDisposable
  {
    private protected readonly detail.HatchingParallelParamsNative m_native;

    public void ResetHatchingParallel()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMDownSkinParams: IDisposable
  {
    private protected readonly detail.DownSkinParamsNative m_native;

    public void ResetDownSkin()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMBuildOrderElement: IDisposable
  {
    /// <summary>
    /// Pairs this element wrapper with a BuildOrderElementNative, using the same ownership rules as
    /// the parameter wrappers.
    /// </summary>
    private protected readonly detail.BuildOrderElementNative m_native;

    public void ResetBuildOrderElement()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public partial class AdditiveSLMBuildStyleMapElement: IDisposable
  {
    private protected readonly detail.BuildStyleMapElementNative m_native;

    public void ResetBuildStyleMapElement()
    {
    }

    public void Dispose()
    {
      // Follows the same ordering as every wrapper above: the overload first, then
      // SuppressFinalize, then KeepAlive last so the object stays reachable across both calls.
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  #endregion
}
