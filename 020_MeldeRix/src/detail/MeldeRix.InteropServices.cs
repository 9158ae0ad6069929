using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[assembly: AssemblyTrademark("")]
[assembly: AssemblyFileVersion("2212.2023.723.901")]
[assembly: Guid("0612674E-F10C-453F-A4EB-B1A7B0F21344")]
[assembly: AssemblyVersion("2212.2023.723.901")]
[assembly: ComVisible(false)]
namespace MeldeRix.detail
{
	public partial class NativeStockHandle : IDisposable
	{
		/// <summary>
		/// Null means the handle is disposed. Get and AssertNotDisposed both treat it that way.
		/// </summary>
		private unsafe NativeLayouts.Block1222* m_ppNative;

		private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Hands out the native block pointer. A null field marks the handle as disposed, so
		/// callers get ObjectDisposedException instead of a null pointer.
		/// </summary>
		public unsafe NativeLayouts.Block1222* Get()
		{
			// The field is read once into a local, so the null check and the returned pointer come
			// from the same read.
			NativeLayouts.Block1222* ppNative = m_ppNative;
			if (ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ppNative;
		}

		/// <summary>
		/// This is the same disposed check as Get, for members that need the guard but not the
		/// pointer.
		/// </summary>
		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
		}

		/// <summary>
		/// The order is teardown, then finalizer suppression, then KeepAlive.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// This runs only if Dispose(true) returns normally. If teardown throws, the finalizer
			// stays registered and gets a second chance at cleanup.
			GC.SuppressFinalize(this);
			// KeepAlive keeps this instance reachable until Dispose(true) has returned, so the GC
			// cannot queue its finalizer while native teardown is still running on this thread.
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix.ToolpathParameters
{
	public partial class TurningStockParams : IDisposable
	{
		/// <summary>
		/// Readonly, so the wrapper stays bound to one handle for its whole life. Once that handle
		/// is disposed, every access through it throws.
		/// </summary>
		private protected readonly detail.NativeStockHandle m_native;

		public void Initialize()
		{
		}

		/// <summary>
		/// This uses the same ordering as the handle's Dispose: teardown first, then
		/// SuppressFinalize, with KeepAlive last so the finalizer cannot run mid-teardown.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix.detail
{
	public partial class NativeWeavingHandle : IDisposable
	{
		private unsafe NativeLayouts.Block1282* m_ppNative;

		private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Same contract as NativeStockHandle.Get: it throws ObjectDisposedException while the
		/// pointer is null.
		/// </summary>
		public unsafe NativeLayouts.Block1282* Get()
		{
			// A single read keeps the check and the return value consistent.
			NativeLayouts.Block1282* ppNative = m_ppNative;
			if (ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ppNative;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
		}

		/// <summary>
		/// KeepAlive comes last, so the finalizer cannot run while Dispose(true) is still working.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix.ToolpathParameters
{
	public partial class WeavingParams : IDisposable
	{
		/// <summary>
		/// Bound to one weaving handle for the wrapper's lifetime.
		/// </summary>
		private protected readonly detail.NativeWeavingHandle m_native;

		public void Initialize()
		{
		}

		/// <summary>
		/// A throw from Dispose(true) leaves finalization enabled.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix
{
	/// <summary>
	/// Each tool class pins Type to one fixed ToolType member, and Type is the only member these
	/// classes add. A mismatch would make the class report a different tool than its name.
	/// </summary>
	public partial class BarrelAdvancedMill : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.BarrelAdvancedMill;
	}
	public class BarrelBarrSecMill : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.BarrelBarrSecMill;
	}
	public class BarrelDProfMill : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.BarrelDProfMill;
	}
	public class BarrelLensMill : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.BarrelLensMill;
	}
	public class BarrelTangentMill : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.BarrelTangentMill;
	}
	public class BarrelTangentMillConicalShaft : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.BarrelTangentMillConicalShaft;
	}
	public class BarrelTaperMill : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.BarrelTaperMill;
	}
	/// <summary>
	/// This class derives from Tool directly rather than from TypedRevolvedTool, unlike the barrel
	/// mills above.
	/// </summary>
	public partial class ChainSawTool : Tool
	{
		public override ToolType Type => ToolType.ChainSaw;
	}
	public class ChiselingTool : Tool
	{
		public override ToolType Type => ToolType.Chiseling;
	}
	/// <summary>
	/// This is the only tool shown that derives from TypedExtrudedTool.
	/// </summary>
	public partial class ContourTurningTool : TypedExtrudedTool
	{
		public override ToolType Type => ToolType.ContourTurning;
	}
	public class GenericSawingTool : Tool
	{
		public override ToolType Type => ToolType.GenericSawing;
	}
}
namespace misc.aqk.__l5
{
	/// <summary>
	/// Size = 16 fixes the managed size at 16 bytes, though m_storage covers only 8. The remaining
	/// bytes exist only for the native copy and release routines.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue01
	{
		/// <summary>
		/// This field gives the struct 8-byte alignment. No member of the struct reads it.
		/// </summary>
		private long m_storage;

		/// <summary>
		/// A null target makes the copy a no-op. Source is passed on without a check.
		/// </summary>
		[SpecialName]
		public unsafe static void CopyFrom(NativeValue01* target, NativeValue01* source)
		{
			NativeValue01* ptr = target;
			if (ptr != null)
			{
				Module1.dgfp((mjt*)ptr, (mjt*)source);
			}
		}

		/// <summary>
		/// Unlike CopyFrom, Release does no null check. The pointer reaches the native routine
		/// exactly as given.
		/// </summary>
		[SpecialName]
		public unsafe static void Release(NativeValue01* value)
		{
			Module1.dgfq((mjt*)value);
		}
	}
}
namespace misc.aqv.__l5
{
	/// <summary>
	/// Same 16-byte layout and copy/release contract as NativeValue01.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue02
	{
		private long m_storage;

		/// <summary>
		/// A null target skips the copy. Source is not checked.
		/// </summary>
		[SpecialName]
		public unsafe static void CopyFrom(NativeValue02* target, NativeValue02* source)
		{
			NativeValue02* ptr = target;
			if (ptr != null)
			{
				Module1.dgfr((mjs*)ptr, (mjs*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue02* value)
		{
			Module1.dgfs((mjs*)value);
		}
	}
}
namespace misc.arh.__l5
{
	/// <summary>
	/// Same 16-byte opaque layout as NativeValue01.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue03
	{
		private long m_storage;

		/// <summary>
		/// The copy is skipped only when the target is null.
		/// </summary>
		[SpecialName]
		public unsafe static void CopyFrom(NativeValue03* target, NativeValue03* source)
		{
			NativeValue03* ptr = target;
			if (ptr != null)
			{
				Module1.dgft((mjv*)ptr, (mjv*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue03* value)
		{
			Module1.dgfu((mjv*)value);
		}
	}
}
namespace misc.aqr.__l5
{
	/// <summary>
	/// Same layout and contract as NativeValue01, with its own native routines.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue04
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue04* target, NativeValue04* source)
		{
			NativeValue04* ptr = target;
			if (ptr != null)
			{
				Module1.dgfz((mju*)ptr, (mju*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue04* value)
		{
			Module1.dgga((mju*)value);
		}
	}
}
namespace misc.apc.__l5
{
	/// <summary>
	/// Same 16-byte layout, with PaddingRecord003 as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue05
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue05* target, NativeValue05* source)
		{
			NativeValue05* ptr = target;
			if (ptr != null)
			{
				Module1.dryk((PaddingRecord003*)ptr, (PaddingRecord003*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue05* value)
		{
			Module1.dryl((PaddingRecord003*)value);
		}
	}
}
namespace misc.aoy.__l5
{
	/// <summary>
	/// Same 16-byte layout, with PaddingRecord001 as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue06
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue06* target, NativeValue06* source)
		{
			NativeValue06* ptr = target;
			if (ptr != null)
			{
				Module1.drym((PaddingRecord001*)ptr, (PaddingRecord001*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue06* value)
		{
			Module1.dryn((PaddingRecord001*)value);
		}
	}
}
namespace misc.ape.__l5
{
	/// <summary>
	/// Same 16-byte layout, with PaddingRecord004 as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue07
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue07* target, NativeValue07* source)
		{
			NativeValue07* ptr = target;
			if (ptr != null)
			{
				Module1.dryo((PaddingRecord004*)ptr, (PaddingRecord004*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue07* value)
		{
			Module1.dryp((PaddingRecord004*)value);
		}
	}
}
namespace misc.apa.__l5
{
	/// <summary>
	/// Same 16-byte layout, with PaddingRecord002 as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue08
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue08* target, NativeValue08* source)
		{
			NativeValue08* ptr = target;
			if (ptr != null)
			{
				Module1.dryq((PaddingRecord002*)ptr, (PaddingRecord002*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue08* value)
		{
			Module1.dryr((PaddingRecord002*)value);
		}
	}
}
namespace MeldeRix
{
	/// <summary>
	/// This class derives from Tool directly, not from a revolved or extruded base.
	/// </summary>
	public partial class OpticDiamondTool : Tool
	{
		public override ToolType Type => ToolType.OpticDiamond;
	}
	public class PotGrinderTool : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.PotGrinder;
	}
	/// <summary>
	/// The probing sphere is typed as a revolved tool like the cutters.
	/// </summary>
	public class ProbingSphereTool : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.ProbingSphere;
	}
	public class SpeedShapeTool : Tool
	{
		public override ToolType Type => ToolType.SpeedShape;
	}
	public class ThreadMillSingleFormTool : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.ThreadMillSingleForm;
	}
	public class ThreadTapTool : TypedRevolvedTool
	{
		public override ToolType Type => ToolType.ThreadTap;
	}
	public class TransformationMatrixUtils
	{
	}
	public class TransformationMatrixUtilsd
	{
	}
	/// <summary>
	/// Any use raises a compiler warning, not an error, because the attribute sets no error flag.
	/// </summary>
#if MELDERIX_LEFT_OUT // TriangleVertexArray left out: The type or namespace name 'ArrayWrapper' could not be found (are you missing a using directive or an assembly reference?)
	[Obsolete("Deprecated since release 2018.04. No alternative because the core API does not contain an equivalent!")]
	public class TriangleVertexArray
	{
		/// <summary>
		/// This is the only state the class holds. All vertex access goes through this wrapper.
		/// </summary>
		private ArrayWrapper arrayWrapper;

		/// <summary>
		/// Internal, so only this assembly can build one from a native vertex pointer. The pointer
		/// and count reach ArrayWrapper with no null or range check.
		/// </summary>
		internal unsafe TriangleVertexArray(VerifierUtil.mwvAbstractRendererPrimitives.TriangleVertex* pVertices, int count)
		{
			arrayWrapper = new ArrayWrapper(pVertices, 40, count);
		}
	}
#endif
}
namespace MeldeRix.detail
{
	public partial class NativeCurveHandle : IDisposable
	{
		/// <summary>
		/// Null marks the curve handle as disposed.
		/// </summary>
		private unsafe NativeLayouts.Block0772* m_ppNative;

		private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Throws ObjectDisposedException rather than returning a null curve pointer.
		/// </summary>
		public unsafe NativeLayouts.Block0772* Get()
		{
			NativeLayouts.Block0772* ppNative = m_ppNative;
			if (ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ppNative;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
		}

		/// <summary>
		/// Finalization stays enabled if Dispose(true) throws.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix
{
	public partial class ResearchCurves : IDisposable
	{
		/// <summary>
		/// Bound to one curve handle for the wrapper's lifetime.
		/// </summary>
		private protected readonly detail.NativeCurveHandle m_native;

		public void Initialize()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix.detail
{
#if MELDERIX_REPEAT // repeat of NativeMeshHandle: the build takes it from NativeMeshHandle.cs
	public partial class NativeMeshHandle : IDisposable
	{
		/// <summary>
		/// Null marks the mesh handle as disposed.
		/// </summary>
		private unsafe NativeLayouts.Block0792* m_ppNative;

		private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Throws ObjectDisposedException rather than returning a null mesh pointer.
		/// </summary>
		public unsafe NativeLayouts.Block0792* Get()
		{
			NativeLayouts.Block0792* ppNative = m_ppNative;
			if (ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ppNative;
		}

		private unsafe void AssertNotDisposed()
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
#endif
}
namespace MeldeRix
{
	public partial class ResearchMeshes : IDisposable
	{
		/// <summary>
		/// Bound to one mesh handle for the wrapper's lifetime.
		/// </summary>
		private protected readonly detail.NativeMeshHandle m_native;

		public void Initialize()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix.detail
{
	public partial class NativePointHandle : IDisposable
	{
		/// <summary>
		/// Null marks the point handle as disposed.
		/// </summary>
		private unsafe NativeLayouts.Block0802* m_ppNative;

		private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Throws ObjectDisposedException rather than returning a null point pointer.
		/// </summary>
		public unsafe NativeLayouts.Block0802* Get()
		{
			NativeLayouts.Block0802* ppNative = m_ppNative;
			if (ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ppNative;
		}

		private unsafe void AssertNotDisposed()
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
}
namespace MeldeRix
{
	public partial class ResearchPoints : IDisposable
	{
		/// <summary>
		/// Bound to one point handle for the wrapper's lifetime.
		/// </summary>
		private protected readonly detail.NativePointHandle m_native;

		public void Initialize()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace MeldeRix.detail
{
	public partial class NativeSurfaceHandle : IDisposable
	{
		/// <summary>
		/// Null marks the surface handle as disposed.
		/// </summary>
		private unsafe NativeLayouts.Block0812* m_ppNative;

		private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Throws ObjectDisposedException rather than returning a null surface pointer.
		/// </summary>
		public unsafe NativeLayouts.Block0812* Get()
		{
			NativeLayouts.Block0812* ppNative = m_ppNative;
			if (ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ppNative;
		}

		private unsafe void AssertNotDisposed()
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
}
namespace MeldeRix
{
	public partial class ResearchSurfaces : IDisposable
	{
		/// <summary>
		/// Bound to one surface handle for the wrapper's lifetime.
		/// </summary>
		private protected readonly detail.NativeSurfaceHandle m_native;

		public void Initialize()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace misc.avm.__l5
{
	/// <summary>
	/// Same 16-byte opaque layout as NativeValue01.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue09
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue09* target, NativeValue09* source)
		{
			NativeValue09* ptr = target;
			if (ptr != null)
			{
				Module1.dgfk((hxq*)ptr, (hxq*)source);
			}
		}

		/// <summary>
		/// Release goes through a routine outside the copy routine's naming run, but it has the
		/// same no-null-check contract.
		/// </summary>
		[SpecialName]
		public unsafe static void Release(NativeValue09* value)
		{
			Module1.cyfm((hxq*)value);
		}
	}
}
namespace misc.atu.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qfy as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue10
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue10* target, NativeValue10* source)
		{
			NativeValue10* ptr = target;
			if (ptr != null)
			{
				Module1.dtak((qfy*)ptr, (qfy*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue10* value)
		{
			Module1.dsro((qfy*)value);
		}
	}
}
namespace misc.ayz.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qga as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue11
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue11* target, NativeValue11* source)
		{
			NativeValue11* ptr = target;
			if (ptr != null)
			{
				Module1.dtam((qga*)ptr, (qga*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue11* value)
		{
			Module1.dsru((qga*)value);
		}
	}
}
namespace misc.azb.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qgc as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue12
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue12* target, NativeValue12* source)
		{
			NativeValue12* ptr = target;
			if (ptr != null)
			{
				Module1.dtan((qgc*)ptr, (qgc*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue12* value)
		{
			Module1.dsrx((qgc*)value);
		}
	}
}
namespace misc.ayx.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qge as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue13
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue13* target, NativeValue13* source)
		{
			NativeValue13* ptr = target;
			if (ptr != null)
			{
				Module1.dtao((qge*)ptr, (qge*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue13* value)
		{
			Module1.dssa((qge*)value);
		}
	}
}
namespace misc.aza.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qgg as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue14
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue14* target, NativeValue14* source)
		{
			NativeValue14* ptr = target;
			if (ptr != null)
			{
				Module1.dtap((qgg*)ptr, (qgg*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue14* value)
		{
			Module1.dssd((qgg*)value);
		}
	}
}
namespace misc.atq.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qgi as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue15
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue15* target, NativeValue15* source)
		{
			NativeValue15* ptr = target;
			if (ptr != null)
			{
				Module1.dtaq((qgi*)ptr, (qgi*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue15* value)
		{
			Module1.dssi((qgi*)value);
		}
	}
}
namespace misc.ats.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qgk as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue16
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue16* target, NativeValue16* source)
		{
			NativeValue16* ptr = target;
			if (ptr != null)
			{
				Module1.dtar((qgk*)ptr, (qgk*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue16* value)
		{
			Module1.dssk((qgk*)value);
		}
	}
}
namespace misc.atw.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qgm as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue17
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue17* target, NativeValue17* source)
		{
			NativeValue17* ptr = target;
			if (ptr != null)
			{
				Module1.dtas((qgm*)ptr, (qgm*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue17* value)
		{
			Module1.dssm((qgm*)value);
		}
	}
}
namespace misc.azu.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qgo as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue18
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue18* target, NativeValue18* source)
		{
			NativeValue18* ptr = target;
			if (ptr != null)
			{
				Module1.dsst((qgo*)ptr, (qgo*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue18* value)
		{
			Module1.dssu((qgo*)value);
		}
	}
}
namespace misc.awz.__l5
{
	/// <summary>
	/// Same 16-byte layout, with TidalPatch as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue19
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue19* target, NativeValue19* source)
		{
			NativeValue19* ptr = target;
			if (ptr != null)
			{
				Module1.dsto((TidalPatch*)ptr, (TidalPatch*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue19* value)
		{
			Module1.dstp((TidalPatch*)value);
		}
	}
}
namespace misc.aty.__l5
{
	/// <summary>
	/// Same 16-byte layout, with PaddingRecord123 as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue20
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue20* target, NativeValue20* source)
		{
			NativeValue20* ptr = target;
			if (ptr != null)
			{
				Module1.dsts((PaddingRecord123*)ptr, (PaddingRecord123*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue20* value)
		{
			Module1.dstt((PaddingRecord123*)value);
		}
	}
}
namespace misc.avu.__l5
{
	/// <summary>
	/// Same 16-byte layout, with QuietSpan as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue21
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue21* target, NativeValue21* source)
		{
			NativeValue21* ptr = target;
			if (ptr != null)
			{
				Module1.dsty((QuietSpan*)ptr, (QuietSpan*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue21* value)
		{
			Module1.dstz((QuietSpan*)value);
		}
	}
}
namespace misc.avy.__l5
{
	/// <summary>
	/// Same 16-byte layout, with MossySpan as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue22
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue22* target, NativeValue22* source)
		{
			NativeValue22* ptr = target;
			if (ptr != null)
			{
				Module1.dsuc((MossySpan*)ptr, (MossySpan*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue22* value)
		{
			Module1.dsud((MossySpan*)value);
		}
	}
}
namespace misc.azi.__l5
{
	/// <summary>
	/// Same 16-byte layout, with qgy as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue23
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue23* target, NativeValue23* source)
		{
			NativeValue23* ptr = target;
			if (ptr != null)
			{
				Module1.dsug((qgy*)ptr, (qgy*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue23* value)
		{
			Module1.dsuh((qgy*)value);
		}
	}
}
namespace misc.aup.__l5
{
	/// <summary>
	/// Same 16-byte layout, with MossyCell as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue24
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue24* target, NativeValue24* source)
		{
			NativeValue24* ptr = target;
			if (ptr != null)
			{
				Module1.dsuk((MossyCell*)ptr, (MossyCell*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue24* value)
		{
			Module1.dsul((MossyCell*)value);
		}
	}
}
namespace misc.auy.__l5
{
	/// <summary>
	/// Same 16-byte layout, with AmberBlock as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue25
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue25* target, NativeValue25* source)
		{
			NativeValue25* ptr = target;
			if (ptr != null)
			{
				Module1.dsuo((AmberBlock*)ptr, (AmberBlock*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue25* value)
		{
			Module1.dsup((AmberBlock*)value);
		}
	}
}
namespace misc.aux.__l5
{
	/// <summary>
	/// Same 16-byte layout, with QuietBlock as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue26
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue26* target, NativeValue26* source)
		{
			NativeValue26* ptr = target;
			if (ptr != null)
			{
				Module1.dsus((QuietBlock*)ptr, (QuietBlock*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue26* value)
		{
			Module1.dsut((QuietBlock*)value);
		}
	}
}
namespace misc.avd.__l5
{
	/// <summary>
	/// Same 16-byte layout, with SableBlock as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue27
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue27* target, NativeValue27* source)
		{
			NativeValue27* ptr = target;
			if (ptr != null)
			{
				Module1.dsuw((SableBlock*)ptr, (SableBlock*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue27* value)
		{
			Module1.dsux((SableBlock*)value);
		}
	}
}
namespace misc.auq.__l5
{
	/// <summary>
	/// Same 16-byte layout, with RapidCell as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue28
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue28* target, NativeValue28* source)
		{
			NativeValue28* ptr = target;
			if (ptr != null)
			{
				Module1.dsva((RapidCell*)ptr, (RapidCell*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue28* value)
		{
			Module1.dsvb((RapidCell*)value);
		}
	}
}
namespace misc.ava.__l5
{
	/// <summary>
	/// Same 16-byte layout, with HollowBlock as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue29
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue29* target, NativeValue29* source)
		{
			NativeValue29* ptr = target;
			if (ptr != null)
			{
				Module1.dsve((HollowBlock*)ptr, (HollowBlock*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue29* value)
		{
			Module1.dsvf((HollowBlock*)value);
		}
	}
}
namespace misc.avb.__l5
{
	/// <summary>
	/// Same 16-byte layout, with MossyBlock as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue30
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue30* target, NativeValue30* source)
		{
			NativeValue30* ptr = target;
			if (ptr != null)
			{
				Module1.dsvi((MossyBlock*)ptr, (MossyBlock*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue30* value)
		{
			Module1.dsvj((MossyBlock*)value);
		}
	}
}
namespace misc.avj.__l5
{
	/// <summary>
	/// Same 16-byte layout, with SwiftChunk as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue31
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue31* target, NativeValue31* source)
		{
			NativeValue31* ptr = target;
			if (ptr != null)
			{
				Module1.dsvm((SwiftChunk*)ptr, (SwiftChunk*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue31* value)
		{
			Module1.dsvn((SwiftChunk*)value);
		}
	}
}
namespace misc.ave.__l5
{
	/// <summary>
	/// Same 16-byte layout, with TidalBlock as the native view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeValue32
	{
		private long m_storage;

		[SpecialName]
		public unsafe static void CopyFrom(NativeValue32* target, NativeValue32* source)
		{
			NativeValue32* ptr = target;
			if (ptr != null)
			{
				Module1.dsvq((TidalBlock*)ptr, (TidalBlock*)source);
			}
		}

		[SpecialName]
		public unsafe static void Release(NativeValue32* value)
		{
			Module1.dsvr((TidalBlock*)value);
		}
	}
}
