/*
 * Wraps raw pointers to native records in managed classes, one class per parameter group, so
 * callers reach the native memory through a checked accessor. Each class keeps its pointer in
 * m_ppNative and treats a null value as the disposed state. Get hands the pointer out after
 * checking it, and AssertNotDisposed performs the same check for members that do not need the
 * pointer. Dispose repeats one three-step sequence in every class: it delegates to a Dispose(bool)
 * overload and then suppresses finalization. Most classes point at a NativeRecord type, while
 * SLMParamsNative and the five hatching classes point at SizedBlock types.
 */
using System;
using NativeLayouts;

namespace MeldeRix.detail
{
  public unsafe partial class FanningParamsNative : IDisposable
  {
    /// <summary>
    /// Points to the native record behind this object. A null value is read as disposed, and that
    /// is the condition both Get and AssertNotDisposed test.
    /// </summary>
    private NativeRecord1073* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    /// <summary>
    /// Returns the raw record pointer after a single check. A pointer obtained before disposal is
    /// not tracked or rechecked by this class afterwards.
    /// </summary>
    public NativeRecord1073* Get()
    {
      // Reads the field once into a local, so the null test and the returned value come from the
      // same read. A change to the field between two separate reads cannot make Get return a value
      // it never tested.
      NativeRecord1073* native = m_ppNative;
      if (native == null)
      {
        // Callers never receive a null record pointer from Get. Once the field is null, every call
        // throws ObjectDisposedException with this fixed message instead.
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    /// <summary>
    /// Applies the same null test as Get, for members that must refuse to run after disposal but do
    /// not need the pointer. It reads the field directly because nothing is returned.
    /// </summary>
    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      // Starts explicit disposal through the overload. In the usual dispose pattern, true marks a
      // call made from Dispose rather than from a finalizer.
      Dispose(true);
      // Is reached only if Dispose(true) returns normally. A throw there leaves finalization
      // registered, so cleanup can still be attempted later.
      GC.SuppressFinalize(this);
      // Keeps the instance reachable until both calls above have finished. Without it, a finalizer
      // could run on another thread while Dispose(true) is still working.
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class InfillParamsNative : IDisposable
  {
    /// <summary>
    /// Same shape as FanningParamsNative, with NativeRecord1084 as the record type. Its accessor
    /// and disposal logic are identical.
    /// </summary>
    private NativeRecord1084* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1084* Get()
    {
      NativeRecord1084* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class LayerParamsNative : IDisposable
  {
    private NativeRecord1104* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1104* Get()
    {
      // As in every Get here, the local copy makes the test and the return agree. Example: if
      // m_ppNative is null at this read, the call throws, even if the field changes afterwards.
      NativeRecord1104* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      // Example: on an object whose pointer is null, this throws the same ObjectDisposedException
      // that Get would throw, so both entry points reject use after disposal the same way.
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class LinkParamsNative : IDisposable
  {
    private NativeRecord1113* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1113* Get()
    {
      NativeRecord1113* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class MeshParamsNative : IDisposable
  {
    private NativeRecord1124* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1124* Get()
    {
      // The mesh record pointer is checked once per call, like the other Get methods. Code that
      // needs the record several times should call Get for each use rather than cache the pointer
      // across a possible Dispose.
      NativeRecord1124* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class FDMParamsNative : IDisposable
  {
    private NativeRecord1134* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1134* Get()
    {
      // FDMParamsNative follows the same null-means-disposed rule, here over a NativeRecord1134
      // pointer.
      NativeRecord1134* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class PartParamsNative : IDisposable
  {
    private NativeRecord1154* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1154* Get()
    {
      NativeRecord1154* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class PrintTimeEstimationParamsNative : IDisposable
  {
    private NativeRecord1163* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1163* Get()
    {
      // Reads the print time estimation record pointer into a local before the null test, for the
      // same reason as in the other classes.
      NativeRecord1163* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class RaftParamsNative : IDisposable
  {
    private NativeRecord1174* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1174* Get()
    {
      NativeRecord1174* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class ShieldParamsNative : IDisposable
  {
    private NativeRecord1184* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1184* Get()
    {
      NativeRecord1184* native = m_ppNative;
      // Throws on null rather than returning it, so shield code never dereferences a null record
      // through this accessor.
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class SkirtParamsNative : IDisposable
  {
    private NativeRecord1193* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1193* Get()
    {
      NativeRecord1193* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class SupportParamsNative : IDisposable
  {
    private NativeRecord1204* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1204* Get()
    {
      NativeRecord1204* native = m_ppNative;
      // Support records are handed out only after the same null check used throughout this file.
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class WallIroningParamsNative : IDisposable
  {
    private NativeRecord1213* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1213* Get()
    {
      NativeRecord1213* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class WallParamsNative : IDisposable
  {
    private NativeRecord1223* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1223* Get()
    {
      // The wall record pointer follows the same single-read check as in every other class here.
      NativeRecord1223* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class OffsetParamsNative : IDisposable
  {
    private NativeRecord1253* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1253* Get()
    {
      NativeRecord1253* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class AdditiveParamsNative : IDisposable
  {
    /// <summary>
    /// Points to the record behind the top-level additive parameter object, which AdditiveParams
    /// holds as its m_native. A null value again means disposed.
    /// </summary>
    private NativeRecord1274* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1274* Get()
    {
      NativeRecord1274* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class SLMParamsNative : IDisposable
  {
    /// <summary>
    /// Unlike most classes here, this pointer targets a SizedBlock007 rather than a NativeRecord
    /// type. The disposal checks are unchanged.
    /// </summary>
    private SizedBlock007* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public SizedBlock007* Get()
    {
      // The local copy gives the same single-read guarantee for the SizedBlock007 pointer as for
      // the record pointers above.
      SizedBlock007* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class BuildOrderElementNative : IDisposable
  {
    /// <summary>
    /// Points to the native data for one build order element. It is handled exactly like the
    /// parameter records.
    /// </summary>
    private NativeRecord1282* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1282* Get()
    {
      NativeRecord1282* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class BuildStyleMapElementNative : IDisposable
  {
    /// <summary>
    /// Points to the native data for one build style map element. Null again means the object has
    /// been disposed.
    /// </summary>
    private NativeRecord1312* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1312* Get()
    {
      NativeRecord1312* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class ContourFilterParamsNative : IDisposable
  {
    private NativeRecord1323* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1323* Get()
    {
      NativeRecord1323* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class ContourOffsettingParamsNative : IDisposable
  {
    private NativeRecord1333* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord1333* Get()
    {
      NativeRecord1333* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class DownSkinParamsNative : IDisposable
  {
    /// <summary>
    /// The down skin record uses the NativeRecord134 type, but the null test and disposal sequence
    /// are the same as in every other class.
    /// </summary>
    private NativeRecord134* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public NativeRecord134* Get()
    {
      NativeRecord134* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class HatchingParamsNative : IDisposable
  {
    /// <summary>
    /// Hatching parameters are stored behind a SizedBlock003 pointer. The chess, parallel, rotation
    /// and stripes classes below each use their own SizedBlock type.
    /// </summary>
    private SizedBlock003* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public SizedBlock003* Get()
    {
      SizedBlock003* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class HatchingChessParamsNative : IDisposable
  {
    /// <summary>
    /// Chess hatching data sits behind a SizedBlock001 pointer that is managed like the others.
    /// </summary>
    private SizedBlock001* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public SizedBlock001* Get()
    {
      SizedBlock001* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class HatchingParallelParamsNative : IDisposable
  {
    /// <summary>
    /// Parallel hatching data sits behind a SizedBlock002 pointer.
    /// </summary>
    private SizedBlock002* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public SizedBlock002* Get()
    {
      SizedBlock002* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class HatchingRotationParamsNative : IDisposable
  {
    /// <summary>
    /// Rotation hatching data sits behind a SizedBlock004 pointer.
    /// </summary>
    private SizedBlock004* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public SizedBlock004* Get()
    {
      SizedBlock004* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  public unsafe partial class HatchingStripesParamsNative : IDisposable
  {
    /// <summary>
    /// Stripes hatching data sits behind a SizedBlock005 pointer, the last of the SizedBlock-backed
    /// classes.
    /// </summary>
    private SizedBlock005* m_ppNative;
    private NativeBlock123* m_notDisposedErrorMessage;

    public SizedBlock005* Get()
    {
      // Applies the same single-read null test as every Get above. Callers see
      // ObjectDisposedException instead of a null pointer.
      SizedBlock005* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return native;
    }

    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    public void Dispose()
    {
      // The overload runs first, finalization is suppressed only if it returns normally, and
      // KeepAlive holds the object reachable across both calls.
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
