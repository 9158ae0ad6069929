// The constructor halves of wrapper bases whose files hold no constructor while their subclasses call
// one: written from the pattern of the complete handles (NativePointerRef, NativeFrameHandle) and
// constructors (Curve, ReadonlyMeshfBase): the handle keeps the native object, the wrapper keeps the
// handle. With (owner, native) the owner keeps the native object alive, so those handles free nothing.

using System;
using System.Collections.Generic;

namespace MeldeRix.detail
{
	unsafe partial class InterlinkHandlerHandle
	{
		/// <summary>
		/// Keeps the given pointer, reinterpreted as the NativeBlock823 layout, without copying
		/// what it points to; this handle's Dispose(bool) has an empty body.
		/// </summary>
		internal InterlinkHandlerHandle(mwInterlinkHandeler* native)
		{
			m_ppNative = (NativeLayouts.NativeBlock823*)native;
		}
	}

	unsafe partial class HoleMakingSharedParamsHandle
	{
		/// <summary>
		/// Keeps the pointer as the NativeBlock513 layout without copying it; this handle's
		/// Dispose(bool) is empty as well.
		/// </summary>
		internal HoleMakingSharedParamsHandle(mwHoleMakingSharedParams* native)
		{
			m_ppNative = (NativeLayouts.NativeBlock513*)native;
		}
	}

	unsafe partial class NativeRendererHandle
	{
		/// <summary>
		/// Keeps the renderer action pointer as the NativeBlock076 layout; the handle's own
		/// Dispose(bool) does nothing.
		/// </summary>
		internal NativeRendererHandle(cncsim.RendererAction* native)
		{
			m_ppNative = (global::NativeLayouts.NativeBlock076*)native;
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class InterlinkHandeler
	{
		/// <summary>
		/// Wraps native in a new InterlinkHandlerHandle, so a later Dispose(true) on this wrapper
		/// reaches that handle.
		/// </summary>
		internal unsafe InterlinkHandeler(NativeLayouts.NativeBlock1249* owner, mwInterlinkHandeler* native)
		{
			m_native = new detail.InterlinkHandlerHandle(native);
		}
	}

	partial class HoleMakingSharedParams
	{
		/// <summary>
		/// Wraps native in a new HoleMakingSharedParamsHandle, which this wrapper's Dispose(true)
		/// later reaches.
		/// </summary>
		internal unsafe HoleMakingSharedParams(NativeLayouts.NativeBlock473* owner, mwHoleMakingSharedParams* native)
		{
			m_native = new detail.HoleMakingSharedParamsHandle(native);
		}
	}
}

namespace MeldeRix.CNCSim
{
	partial class RendererAction
	{
		/// <summary>
		/// private protected means only derived classes in the same assembly can call it; native is
		/// wrapped in a NativeRendererHandle.
		/// </summary>
		private protected unsafe RendererAction(global::NativeLayouts.NativeRecord0332* owner, cncsim.RendererAction* native)
		{
			m_native = new detail.NativeRendererHandle(native);
		}
	}
}

namespace MeldeRix
{
	partial class BothSidesTiltLinesBase
	{
		/// <summary>
		/// The pointer returned by Module1.@new(16ul) is handed to a new BothSidesTiltLinesNative;
		/// the list constructor below chains here first.
		/// </summary>
		public unsafe BothSidesTiltLinesBase()
		{
			m_native = new BothSidesTiltLinesNative(global::Module1.@new(16ul));
		}

		/// <summary>
		/// Chaining to this() sets m_native before the three TiltInfo setters run, in the order
		/// left, right, top. Left and right items pair two doubles with two points; top items pair
		/// one double with two points.
		/// </summary>
		public BothSidesTiltLinesBase(IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> toSetLeftPart, IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> toSetRightPart, IEnumerable<Pair<Double, Pair<Point3d<Double>, Point3d<Double>>>> toSetTopPart)
			: this()
		{
			TiltInfoLeft = toSetLeftPart;
			TiltInfoRight = toSetRightPart;
			TiltInfoTop = toSetTopPart;
		}
	}

	partial class BothSidesTiltPositionsBase
	{
		/// <summary>
		/// Builds a NativeBlock06 with every field at its default and hands its address to a
		/// NativeBlfHandle.
		/// </summary>
		public unsafe BothSidesTiltPositionsBase()
		{
			var native = new NativeLayouts.NativeBlock06();
			m_native = new detail.NativeBlfHandle(&native);
		}

		/// <summary>
		/// this() runs first, so m_native exists before the setters; these items carry one point
		/// each instead of a pair of points.
		/// </summary>
		public BothSidesTiltPositionsBase(IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> toSetLeftPart, IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> toSetRightPart, IEnumerable<Pair<Double, Point3d<Double>>> toSetTopPart)
			: this()
		{
			TiltInfoLeft = toSetLeftPart;
			TiltInfoRight = toSetRightPart;
			TiltInfoTop = toSetTopPart;
		}
	}

	partial class OneSideTiltLinesBase
	{
		/// <summary>
		/// A default NativeBlock09 value whose address goes to a NativeBlhHandle.
		/// </summary>
		public unsafe OneSideTiltLinesBase()
		{
			var native = new NativeLayouts.NativeBlock09();
			m_native = new detail.NativeBlhHandle(&native);
		}

		/// <summary>
		/// One list replaces the left, right and top lists; it is set only after this() has created
		/// m_native.
		/// </summary>
		public OneSideTiltLinesBase(IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> toSet)
			: this()
		{
			TiltInfo = toSet;
		}
	}

	partial class OneSideTiltPositionsBase
	{
		/// <summary>
		/// A default NativeBlock08 value whose address goes to a NativeBljHandle.
		/// </summary>
		public unsafe OneSideTiltPositionsBase()
		{
			var native = new NativeLayouts.NativeBlock08();
			m_native = new detail.NativeBljHandle(&native);
		}

		/// <summary>
		/// Sets TiltInfo after this() has created m_native.
		/// </summary>
		public OneSideTiltPositionsBase(IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> toSet)
			: this()
		{
			TiltInfo = toSet;
		}
	}

	partial class BufferWrapper
	{
		/// <summary>
		/// Wraps a NativeBlock0784 pointer supplied by the caller instead of creating one.
		/// </summary>
		internal unsafe BufferWrapper(NativeLayouts.NativeBlock0784* native)
		{
			m_native = new detail.NativeBufferHolder2(native);
		}

		/// <summary>
		/// Default NativeBlock0784 value whose address goes to a NativeBufferHolder2.
		/// </summary>
		public unsafe BufferWrapper()
		{
			var native = new NativeLayouts.NativeBlock0784();
			m_native = new detail.NativeBufferHolder2(&native);
		}
	}

	partial class TableWrapper
	{
		/// <summary>
		/// Wraps a NativeBlock0793 pointer supplied by the caller instead of creating one.
		/// </summary>
		internal unsafe TableWrapper(NativeLayouts.NativeBlock0793* native)
		{
			m_native = new detail.NativeTableHolder(native);
		}

		/// <summary>
		/// Default NativeBlock0793 value whose address goes to a NativeTableHolder.
		/// </summary>
		public unsafe TableWrapper()
		{
			var native = new NativeLayouts.NativeBlock0793();
			m_native = new detail.NativeTableHolder(&native);
		}
	}
}
