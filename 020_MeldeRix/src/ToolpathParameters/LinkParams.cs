namespace MeldeRix.ToolpathParameters
{
/// <summary>
/// Link between consecutive passes, held through the shared InterlinkHandeler base.
/// </summary>
public class LinkBetweenPasses : InterlinkHandeler
{
/// <summary>
/// A C# pointer cast reinterprets the address with no base-offset adjustment, so the native link
/// must be usable as an mwInterlinkHandeler at the same address. The owner block pointer goes to
/// the base unchanged.
/// </summary>
internal unsafe LinkBetweenPasses(global::NativeLayouts.NativeBlock1249 *owner, global::mwLinkBetweenPasses *native)
    : base(owner, (global::mwInterlinkHandeler *) native)
{
}
}

/// <summary>
/// Link between regions, held through the shared InterlinkHandeler base.
/// </summary>
public class LinkBetweenRegions : InterlinkHandeler
{
/// <summary>
/// Same cast rule as the pass link: the region link's address is reused as the base pointer without
/// adjustment.
/// </summary>
internal unsafe LinkBetweenRegions(global::NativeLayouts.NativeBlock1249 *owner, global::mwLinkBetweenRegions *native)
    : base(owner, (global::mwInterlinkHandeler *) native)
{
}
}

/// <summary>
/// Link between slices, held through the shared InterlinkHandeler base.
/// </summary>
public class LinkBetweenSlices : InterlinkHandeler
{
/// <summary>
/// Same cast rule as the pass link: the slice link's address is reused as the base pointer without
/// adjustment.
/// </summary>
internal unsafe LinkBetweenSlices(global::NativeLayouts.NativeBlock1249 *owner, global::mwLinkBetweenSlices *native)
    : base(owner, (global::mwInterlinkHandeler *) native)
{
}
}
}
namespace MeldeRix.detail
{
public partial class LinkParamsHandle : global::System.IDisposable
{
/// <summary>
/// Null means the native block has been released, and every accessor here treats null as disposed.
/// The other handle classes below keep this same contract.
/// </summary>
private unsafe global::NativeLayouts.NativeBlock1249 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
/// <summary>
/// Get never returns null. A released block surfaces as ObjectDisposedException, not as a null
/// pointer for the caller to dereference.
/// </summary>
public unsafe global::NativeLayouts.NativeBlock1249 *Get()
{
// The field is read once into a local, so the value checked is the value returned even if the
// field changes between the check and the return.
global::NativeLayouts.NativeBlock1249 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
/// <summary>
/// The same guard as Get, for members that need the check but not the pointer.
/// </summary>
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
/// <summary>
/// The order matters: release work, then finalizer suppression, then the reachability fence.
/// </summary>
public void Dispose()
{
this.Dispose(true);
// Called only after Dispose(true) returns, so if that call throws, the finalizer stays registered.
global::System.GC.SuppressFinalize(this);
// Keeps this object reachable until here, so the GC cannot finalize it while Dispose(true) is
// still using the native block.
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
public partial class LinkParams : global::System.IDisposable
{
/// <summary>
/// Readonly, so the wrapper keeps one handle for its whole life. Whether the block is released is
/// tracked by that handle's null pointer.
/// </summary>
private protected readonly global::MeldeRix.detail.LinkParamsHandle m_native;
public void LinkPlaceholder()
{
}
/// <summary>
/// Same order as the handle's Dispose: Dispose(true), then SuppressFinalize, then KeepAlive.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.detail
{
public partial class TurningLinksParamsHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block1212 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block1212 *Get()
{
global::NativeLayouts.Block1212 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of TurningLinksParams: the build takes it from Core.cs
public partial class TurningLinksParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.TurningLinksParamsHandle m_native;
public void TurningLinksPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MachineAwarenessHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block035 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block035 *Get()
{
global::NativeLayouts.Block035 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of ParamsMachineAwarenessTpCalcParams: the build takes it from ParamsMachineAwarenessTpCalcParams.cs
public partial class ParamsMachineAwarenessTpCalcParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MachineAwarenessHandle m_native;
public void MachineAwarenessPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MultiXPostHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.NativeRecord0703 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.NativeRecord0703 *Get()
{
global::NativeLayouts.NativeRecord0703 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of ParamsMultiXPostParams: the build takes it from ParamsMultiXPostParams.cs
public partial class ParamsMultiXPostParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MultiXPostHandle m_native;
public void MultiXPostPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class BackupHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0362 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0362 *Get()
{
global::NativeLayouts.Block0362 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MachiningAreaBackupParams: the build takes it from Core.cs
public partial class MachiningAreaBackupParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.BackupHandle m_native;
public void BackupPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class HeightsHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0372 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0372 *Get()
{
global::NativeLayouts.Block0372 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MachiningAreaHeightsParams: the build takes it from Core.cs
public partial class MachiningAreaHeightsParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.HeightsHandle m_native;
public void HeightsPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class OverhangHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0382 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0382 *Get()
{
global::NativeLayouts.Block0382 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MachiningAreaOverhangParams: the build takes it from Core.cs
public partial class MachiningAreaOverhangParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.OverhangHandle m_native;
public void OverhangPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class TriMeshHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0742 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0742 *Get()
{
global::NativeLayouts.Block0742 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of ProjectionPatternTriMeshBasedParams: the build takes it from Core.cs
public partial class ProjectionPatternTriMeshBasedParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.TriMeshHandle m_native;
public void TriMeshPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class RestFinishingHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0392 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0392 *Get()
{
global::NativeLayouts.Block0392 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MachiningAreaRestFinishingParams: the build takes it from Core.cs
public partial class MachiningAreaRestFinishingParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.RestFinishingHandle m_native;
public void RestFinishingPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class RoughingAreaHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block040 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block040 *Get()
{
global::NativeLayouts.Block040 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MachiningAreaRoughingParams: the build takes it from Core.cs
public partial class MachiningAreaRoughingParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.RoughingAreaHandle m_native;
public void RoughingAreaPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MediatorHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.NativeBlock583 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.NativeBlock583 *Get()
{
global::NativeLayouts.NativeBlock583 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of IParamsMediator: the build takes it from Core.cs
public partial class IParamsMediator : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MediatorHandle m_native;
public void MediatorPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace misc.awp.__l5
{
/// <summary>
/// Size=16 fixes the managed size to 16 bytes even though the only declared field is 8 bytes.
/// sizeof(NativeRecord) is 16, so pointer arithmetic and copies span the full native record, not
/// just m_data.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeRecord
{
/// <summary>
/// Covers only the first 8 of the 16 bytes. The rest is reserved by the layout Size, not by fields.
/// </summary>
private long m_data;
[global::System.Runtime.CompilerServices.SpecialName]
public static unsafe void CopyFrom(NativeRecord *A_0, NativeRecord *A_1)
{
if (A_0 != null)
    global::Module1.dncr((global::misc.SwiftTile*) A_0, (global::misc.SwiftTile*) A_1);
}
[global::System.Runtime.CompilerServices.SpecialName]
public static unsafe void ReleaseNative(NativeRecord *A_0)
{
global::Module1.dncm((global::misc.SwiftTile*) A_0);
}
}
}
namespace MeldeRix.detail
{
public partial class UndercutsHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0412 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0412 *Get()
{
global::NativeLayouts.Block0412 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MachiningAreaUndercutsParams: the build takes it from Core.cs
public partial class MachiningAreaUndercutsParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.UndercutsHandle m_native;
public void UndercutsPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class ProjectCurvesHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0732 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0732 *Get()
{
global::NativeLayouts.Block0732 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of ProjectCurvesParams: the build takes it from Core.cs
public partial class ProjectCurvesParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.ProjectCurvesHandle m_native;
public void ProjectCurvesPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class RoughingHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0852 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0852 *Get()
{
global::NativeLayouts.Block0852 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of RoughingParams: the build takes it from Core.cs
public partial class RoughingParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.RoughingHandle m_native;
public void RoughingPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class ShallowSteepHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0892 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0892 *Get()
{
global::NativeLayouts.Block0892 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of ShallowAndSteepAreaParams: the build takes it from Core.cs
public partial class ShallowAndSteepAreaParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.ShallowSteepHandle m_native;
public void ShallowSteepPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
public partial class SpecialFeedRateForLinksParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.FeedRateForDirectSplineLinksHandle m_native;
public void SpecialFeedPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.detail
{
public partial class SurfEdgeHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0992 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0992 *Get()
{
global::NativeLayouts.Block0992 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of SurfEdgeHandlingParams: the build takes it from Core.cs
public partial class SurfEdgeHandlingParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.SurfEdgeHandle m_native;
public void SurfEdgePlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class ToolAxisHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block1092 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block1092 *Get()
{
global::NativeLayouts.Block1092 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of ToolAxisControlParams: the build takes it from Core.cs
public partial class ToolAxisControlParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.ToolAxisHandle m_native;
public void ToolAxisPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class CornerMarkerHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block1122 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block1122 *Get()
{
global::NativeLayouts.Block1122 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of ToolpathCornerMarkerParams: the build takes it from Core.cs
public partial class ToolpathCornerMarkerParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.CornerMarkerHandle m_native;
public void CornerMarkerPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class TpCalcHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block1132 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block1132 *Get()
{
global::NativeLayouts.Block1132 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of TpCalcMethodsParams: the build takes it from Core.cs
public partial class TpCalcMethodsParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.TpCalcHandle m_native;
public void TpCalcPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class UserDefinedHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block1272 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block1272 *Get()
{
global::NativeLayouts.Block1272 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of UserDefinedParams: the build takes it from UserDefinedParams.cs
public partial class UserDefinedParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.UserDefinedHandle m_native;
public void UserDefinedPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class UIHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.NativeRecord0693 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.NativeRecord0693 *Get()
{
global::NativeLayouts.NativeRecord0693 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.UIParameters
{
#if MELDERIX_REPEAT // repeat of UIParams: the build takes it from UIParams.cs
public partial class UIParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.UIHandle m_native;
public void UIPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MirrorRoughHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0442 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0442 *Get()
{
global::NativeLayouts.Block0442 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MirrorTpRoughParams: the build takes it from Core.cs
public partial class MirrorTpRoughParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MirrorRoughHandle m_native;
public void MirrorRoughPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MorphPocketHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0452 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0452 *Get()
{
global::NativeLayouts.Block0452 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MorphPocketRoughParams: the build takes it from Core.cs
public partial class MorphPocketRoughParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MorphPocketHandle m_native;
public void MorphPocketPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MoldDieHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0472 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0472 *Get()
{
global::NativeLayouts.Block0472 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MultiAxisMoldAndDieBasedTpCalcParams: the build takes it from MultiAxisMoldAndDieBasedTpCalcParams.cs
public partial class MultiAxisMoldAndDieBasedTpCalcParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MoldDieHandle m_native;
public void MoldDiePlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MultiCutsHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block048 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block048 *Get()
{
global::NativeLayouts.Block048 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MultiCutsRoughParams: the build takes it from Core.cs
public partial class MultiCutsRoughParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MultiCutsHandle m_native;
public void MultiCutsPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class MultiaxisRoughingHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0492 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0492 *Get()
{
global::NativeLayouts.Block0492 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of MultiaxisRoughingBasedTpCalcParams: the build takes it from Core.cs
public partial class MultiaxisRoughingBasedTpCalcParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.MultiaxisRoughingHandle m_native;
public void MultiaxisRoughingPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class SharedMiscHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0902 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0902 *Get()
{
global::NativeLayouts.Block0902 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of SharedMiscParams: the build takes it from Core.cs
public partial class SharedMiscParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.SharedMiscHandle m_native;
public void SharedMiscPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class OpticHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0542 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0542 *Get()
{
global::NativeLayouts.Block0542 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
namespace MeldeRix.ToolpathParameters
{
#if MELDERIX_REPEAT // repeat of OpticParams: the build takes it from Core.cs
public partial class OpticParams : global::System.IDisposable
{
private protected readonly global::MeldeRix.detail.OpticHandle m_native;
public void OpticPlaceholder()
{
}
/// <summary>
/// Dispose(true), then SuppressFinalize, then KeepAlive, as in LinkParams.Dispose.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
#endif
}
namespace MeldeRix.detail
{
public partial class SpareHandle : global::System.IDisposable
{
/// <summary>
/// Null once released. Get and AssertNotDisposed throw ObjectDisposedException from then on.
/// </summary>
private unsafe global::NativeLayouts.Block0572 *m_ppNative;
private unsafe global::NativeBlock123 *m_notDisposedErrorMessage;
public unsafe global::NativeLayouts.Block0572 *Get()
{
global::NativeLayouts.Block0572 *ret = this.m_ppNative;
if (ret == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
return ret;
}
private unsafe void AssertNotDisposed()
{
if (this.m_ppNative == null)
    throw new global::System.ObjectDisposedException("Cannot access disposed object.");
}
/// <summary>
/// Same order as LinkParamsHandle.Dispose: the finalizer is suppressed only after Dispose(true)
/// returns, and the object stays reachable until the end.
/// </summary>
public void Dispose()
{
this.Dispose(true);
global::System.GC.SuppressFinalize(this);
global::System.GC.KeepAlive(this);
}
}
}
