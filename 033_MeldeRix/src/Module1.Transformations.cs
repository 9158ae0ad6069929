using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using MeldeRix;
using MeldeRix.CNCSim;
using MeldeRix.Util;
using std;

internal partial class Module1
{
	[DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long _time64(long* _Time);
	internal unsafe static void ConstructNode(AllocatorTag* allocator, NodeLink* _Ptr, NodeLink* source)
	{
		aerv(_Ptr, source);
	}
	internal unsafe static IteratorBase* ReturnWaPointer(IteratorBase* _Arg)
	{
		return _Arg;
	}
	internal unsafe static NativeBlock16Part01* ReturnCoiPointer(NativeBlock16Part01* _Val)
	{
		return _Val;
	}
	internal unsafe static void FreeNode(DestroyableRangeJ* _Al, NodeBlock* _Ptr)
	{
		delete(_Ptr, 32uL);
	}
	internal unsafe static NodeBlock* ExchangePointer(NodeBlock** _Val, NodeBlock** _New_val)
	{
		NodeBlock* oldValue = *_Val;
		*_Val = *_New_val;
		return oldValue;
	}
	internal unsafe static void FreeNodeBuffer(DestroyableRangeJ* _Al, NodeBlock* _Ptr)
	{
		delete(_Ptr, 32uL);
	}
	internal unsafe static void DestroyNodePointer(NodeBlock** _Obj)
	{
	}
	internal unsafe static int* ReturnIntPointer(int* _Val)
	{
		return _Val;
	}
	internal unsafe static void DestroyIntPointer(DestroyableRangeJ* allocator, int* _Ptr)
	{
	}
	internal unsafe static void* PlacementNew(ulong size, void* _Where, bl.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place, bl.__clr_placement_new_t tag)
	{
	}
	internal static void LogBackupException8(Exception exp)
	{
		// Backup failures are only written to the debug window and are not rethrown, so the backup
		// caller carries on.
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
	internal unsafe static cncsim.mwToolNode* GetNodeAt(NativeRecord65* self, ulong _Pos)
	{
		// The element address is the stored base pointer plus _Pos times the 32-byte node size.
		// There is no bounds check, so _Pos must be below the list's count.
		return (cncsim.mwToolNode*)(*(long*)self + (long)(_Pos * 32uL));
	}
	internal unsafe static void* PlacementNew(ulong size, void* _Where, dl.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place, dl.__clr_placement_new_t tag)
	{
	}
	internal static void WriteBackupExceptionLog(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
	internal unsafe static void* DestroyWithFlag(NativeRecord64* self, uint flags)
	{
		xxy(self);
		// Bit 0 of flags selects whether the 24-byte block itself is released after xxy has torn
		// down its contents. Without the bit, only the contents are destroyed, as for an object
		// that does not own its storage.
		if ((flags & 1) != 0)
		{
			delete(self, 24uL);
		}
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIteratorNotEqual(NativeBlock8Part90* self, NativeBlock8Part90* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}
	internal unsafe static NativeBlock8Part90* AdvanceIterator20(NativeBlock8Part90* self)
	{
		*(long*)self = *(long*)self + 20;
		return self;
	}
	internal unsafe static cncsim.mwGougeReport* DereferenceIterator(NativeBlock8Part90* self)
	{
		return *(cncsim.mwGougeReport**)self;
	}
	internal unsafe static NativeBlock8Part123* CopyIteratorTo(NativeRecord57* self, NativeBlock8Part123* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}
	internal unsafe static void ClearIteratorBuffer(NativeRecord57* self)
	{
		aets(self);
	}
	internal unsafe static cncsim.mwTransformationNode* GetTransformationAt(NativeRecord67* self, ulong _Pos)
	{
		return (cncsim.mwTransformationNode*)(*(long*)self + (long)(_Pos * 32uL));
	}
	internal unsafe static void ClearTransformationList(NativeRecord67* self)
	{
		aett(self);
	}
	internal unsafe static cncsim.mwStockNode* GetStockNodeHead(NativeRecord64* self)
	{
		return *(cncsim.mwStockNode**)self;
	}
	internal unsafe static cncsim.mwStockNode* GetStockNodeTail(NativeRecord64* self)
	{
		return *(cncsim.mwStockNode**)self;
	}
	[SpecialName]
	internal unsafe static GcHandlePointer* AssignGcHandle(GcHandlePointer* self, GcHandlePointer* r)
	{
		// The stored value is an existing GCHandle. A second, independent handle to the same
		// target is allocated, so each holder frees its own handle. The handle that self held
		// before is not freed here.
		GCHandle handle = (GCHandle)new IntPtr(*(long*)r);
		IntPtr value = (IntPtr)GCHandle.Alloc(handle.Target);
		*(void**)self = value.ToPointer();
		return self;
	}
	[SpecialName]
	internal unsafe static GcHandleBox* AssignGcHandleCopy(GcHandleBox* self, GcHandleBox* r)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)r);
		IntPtr value = (IntPtr)GCHandle.Alloc(handle.Target);
		*(void**)self = value.ToPointer();
		return self;
	}
	internal unsafe static NativeBlock8Part123* AssignReportPointer(NativeBlock8Part123* self, cncsim.mwGougeReport* report, _Container_base0* container)
	{
		*(cncsim.mwGougeReport**)self = report;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIteratorEqual(NativeBlock8Part90* self, NativeBlock8Part90* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	internal unsafe static NativeBlock8Part90* InitIteratorFromReport(NativeBlock8Part90* self, cncsim.mwGougeReport* _Parg, _Container_base0* _Pvector)
	{
		*(cncsim.mwGougeReport**)self = _Parg;
		return self;
	}
	internal unsafe static AllocatorRef* ReturnAllocatorRef(AllocatorRef* self, AllocatorRef* _Al)
	{
		return self;
	}
	internal unsafe static void ResetIterator(NativeBlock8Part90* self, NativeBlock8Part90* _Right)
	{
	}
	internal unsafe static ContainerBase* CastToContainerBase(NativeRecord57* self)
	{
		return (ContainerBase*)self;
	}
	internal unsafe static void ClearGougeRange(NativeRecord57* self, cncsim.mwGougeReport* _First, cncsim.mwGougeReport* _Last)
	{
	}
	internal unsafe static TransformationListBase* CastToTransformationBase(NativeRecord67* self)
	{
		return (TransformationListBase*)self;
	}
	internal unsafe static ContainerBase* CastToContainerBaseFromHandle(ContainerHandle* self)
	{
		return (ContainerBase*)self;
	}
	internal unsafe static TransformationListBase* CastToTransformationBaseFromHandle(TransformationHandle* self)
	{
		return (TransformationListBase*)self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AlwaysTrueFilter(cncsim.fe.__l2.MeshFilter* self, cncsim.mwStockNode* node)
	{
		return true;
	}
	internal unsafe static cncsim.mwStockNode* DereferenceStockIterator(NativeBlock8Part128* _It)
	{
		return *(cncsim.mwStockNode**)_It;
	}
	internal unsafe static cncsim.mwStockNode* DereferenceStockIteratorConst(NativeBlock8Part128* _It)
	{
		return *(cncsim.mwStockNode**)_It;
	}
	internal unsafe static StockNodeBase* ReturnStockNodeBase(StockNodeBase* _Arg)
	{
		return _Arg;
	}
	internal unsafe static GougeReportAllocatorValue* ReturnGougeReportAllocator(GougeReportAllocatorValue* _Val)
	{
		return _Val;
	}
	internal unsafe static void DestroyGougeRange(cncsim.mwGougeReport* _First, cncsim.mwGougeReport* _Last, ContainerBase* _Al)
	{
	}
	[SecuritySafeCritical]
	internal unsafe static GougeReport GetGougeReportFromHandle(GougeReportHandle* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		return (GougeReport)handle.Target;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeGougeReportHandle(GougeReportHandle* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		// Free releases the handle. Zeroing the slot afterwards makes the stale value visible,
		// because a cleared GCHandle cannot be freed twice.
		handle.Free();
		*(long*)self = 0;
	}
	internal unsafe static void ResetGougeReportPointer(GougeReportPointerBox* self)
	{
	}
	internal unsafe static cncsim.mwStockNode* GetStockNodeValue(NativeBlock8Part128* self)
	{
		return *(cncsim.mwStockNode**)self;
	}
	internal unsafe static long CountStockNodesBetween(NativeBlock8Part95* self, NativeBlock8Part95* _Right)
	{
		// The difference of two stock-node addresses is shifted right by 5, i.e. divided by the
		// 32-byte node size; 96 bytes apart gives 3. The result is self minus _Right, so it is
		// negative when self lies before _Right.
		return *(long*)self - *(long*)_Right >> 5;
	}
	internal unsafe static void PushTransformationNode(NativeRecord67* self, cncsim.mwTransformationNode* _Val)
	{
		aevj(self, _Val);
	}
	internal unsafe static void ClearTransformationRange(NativeRecord67* self, cncsim.mwTransformationNode* _First, cncsim.mwTransformationNode* _Last)
	{
	}
	internal unsafe static ulong GetTransformationMaxSize(NativeRecord67* self)
	{
		// 576460752303423487 is 2^64 divided by the 32-byte node size, minus one, which is the
		// same limit AllocateTransformationNodes enforces.
		return 576460752303423487uL;
	}
	internal unsafe static TransformationListBase* CastTransformationListBase(NativeRecord67* self)
	{
		return (TransformationListBase*)self;
	}
	internal unsafe static void MoveTransformationRange(NativeRecord67* self, cncsim.mwTransformationNode* _First, cncsim.mwTransformationNode* _Last, cncsim.mwTransformationNode* _Dest)
	{
		aewv(_First, _Last, _Dest, (TransformationListBase*)self);
	}
	internal unsafe static ulong GetTransformationBaseMaxSize(TransformationListBase* allocator)
	{
		return 576460752303423487uL;
	}
	internal unsafe static cncsim.mwTransformationNode* AllocateTransformationNodes(TransformationListBase* self, ulong _Count)
	{
		// Above 576460752303423487 the product _Count * 32 would no longer fit in 64 bits, so
		// wqe() runs before the multiplication could wrap to a small size.
		if (_Count > 576460752303423487uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 32;
		void* memory;
		// Requests of 4096 bytes or more go through xls and smaller ones through @new; a zero
		// count allocates nothing and returns null, so callers must accept a null buffer for an
		// empty list.
		if (byteCount >= 4096)
		{
			memory = xls(byteCount);
		}
		else if (byteCount != 0)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
		return (cncsim.mwTransformationNode*)memory;
	}
	internal unsafe static TransformationListBase* CastTransformationHandleBase(TransformationHandle* self)
	{
		return (TransformationListBase*)self;
	}
	internal unsafe static void MoveTransformationRangeWithAlloc(NativeRecord67* self, cncsim.mwTransformationNode* _First, cncsim.mwTransformationNode* _Last, cncsim.mwTransformationNode* _Dest, AllocatorSpecifier tag)
	{
		aewv(_First, _Last, _Dest, (TransformationListBase*)self);
	}
	internal unsafe static void ClearStockRange(NativeBlock8Part128* _First, NativeBlock8Part128* _Last)
	{
	}
	internal unsafe static void AssignStockIterator(NativeBlock8Part128* _It, cncsim.mwStockNode** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}
	internal unsafe static void CopyStockIterator(NativeBlock8Part128* _It, cncsim.mwStockNode** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}
	internal unsafe static cncsim.mwGougeReport* ReturnGougeReport(cncsim.mwGougeReport* _Arg)
	{
		return _Arg;
	}
	internal unsafe static cncsim.mwGougeReport* ReturnGougeReportValue(cncsim.mwGougeReport* _Val)
	{
		return _Val;
	}
	internal unsafe static cncsim.mwTransformationNode* ReturnTransformationNode(cncsim.mwTransformationNode* _Ptr)
	{
		return _Ptr;
	}
	internal unsafe static void DestroyGougeReport(cncsim.mwGougeReport* _Obj)
	{
	}
	internal unsafe static cncsim.mwTransformationNode* ReturnTransformationArg(cncsim.mwTransformationNode* _Arg)
	{
		return _Arg;
	}
	internal unsafe static TransformationListBase* ReturnTransformationBase(TransformationListBase* _Arg)
	{
		return _Arg;
	}
	internal unsafe static cncsim.mwTransformationNode* DereferenceTransformationIterator(cncsim.mwTransformationNode** _It)
	{
		return *_It;
	}
	internal unsafe static void StoreStockNodeIterator(NativeBlock8Part95* self, cncsim.mwStockNode* _It)
	{
		*(cncsim.mwStockNode**)self = _It;
	}
	internal unsafe static cncsim.mwTransformationNode* MoveTransformationRangeReturning(NativeRecord67* self, cncsim.mwTransformationNode* _First, cncsim.mwTransformationNode* _Last, cncsim.mwTransformationNode* _Dest)
	{
		return aewv(_First, _Last, _Dest, (TransformationListBase*)self);
	}
	internal unsafe static TransformationListBase* ReturnTransformationBaseRef(TransformationListBase* self)
	{
		return self;
	}
	internal unsafe static TransformationListBase* ReturnTransformationBaseArg(TransformationListBase* _Arg)
	{
		return _Arg;
	}
	internal unsafe static cncsim.mwStockNode* ReturnStockNode(cncsim.mwStockNode* _Ptr)
	{
		return _Ptr;
	}
	internal unsafe static void* PlacementNew(ulong size, void* _Where, cu.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place, cu.__clr_placement_new_t tag)
	{
	}
	internal static void TraceBackupException(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
	internal static void WriteVector3f(TextWriter writer, Vectorf vector)
	{
		// "0.###" keeps at most three decimals and drops trailing zeros, so 1.5 prints as 1.5 and
		// 2.0 as 2.
		writer.Write("<{0:0.###},{1:0.###},{2:0.###}>", vector.X, vector.Y, vector.Z);
	}
	internal static void WriteVector3d(TextWriter writer, Vectord vector)
	{
		writer.Write("<{0:0.###},{1:0.###},{2:0.###}>", vector.X, vector.Y, vector.Z);
	}
#if MELDERIX_LEFT_OUT // MeldeRix.Contour2df is left out of 020's build (it cannot compile there); nothing calls this
	internal static void WriteContour2dfSummary(TextWriter writer, string parameterName, Contour2df contour)
	{
		// An empty contour has no start, end or bounds to read, so only the item count is written.
		if (contour.Count > 0)
		{
			object[] arg = new object[8]
			{
				contour.StartPoint.X,
				contour.StartPoint.Y,
				contour.EndPoint.X,
				contour.EndPoint.Y,
				contour.BoundingBox.LowerLeft.X,
				contour.BoundingBox.UpperRight.X,
				contour.BoundingBox.LowerLeft.Y,
				contour.BoundingBox.UpperRight.Y
			};
			// The interpolated string turns doubled braces into single ones, which leaves
			// {0:0.###}…{7:0.###} as placeholders for Write's argument array; the bounding box
			// values go in minX, maxX, minY, maxY order to match the arg layout.
			writer.Write($"{parameterName}:[start=<{{0:0.###}},{{1:0.###}}> end=<{{2:0.###}},{{3:0.###}}> BoundingBox:[minX={{4:0.###}} maxX={{5:0.###}} minY={{6:0.###}} maxY={{7:0.###}}]] ", arg);
		}
		else
		{
			writer.Write(parameterName + ":[0 items] ");
		}
	}
#endif
#if MELDERIX_LEFT_OUT // MeldeRix.Contour2d is left out of 020's build (it cannot compile there); nothing calls this
	internal static void WriteContour2dSummary(TextWriter writer, string parameterName, Contour2d contour)
	{
		if (contour.Count > 0)
		{
			object[] arg = new object[8]
			{
				contour.StartPoint.X,
				contour.StartPoint.Y,
				contour.EndPoint.X,
				contour.EndPoint.Y,
				contour.BoundingBox.LowerLeft.X,
				contour.BoundingBox.UpperRight.X,
				contour.BoundingBox.LowerLeft.Y,
				contour.BoundingBox.UpperRight.Y
			};
			writer.Write($"{parameterName}:[start=<{{0:0.###}},{{1:0.###}}> end=<{{2:0.###}},{{3:0.###}}> BoundingBox:[minX={{4:0.###}} maxX={{5:0.###}} minY={{6:0.###}} maxY={{7:0.###}}]] ", arg);
		}
		else
		{
			writer.Write(parameterName + ":[0 items] ");
		}
	}
#endif
	internal unsafe static cadcam.ToolReference* GetToolReference(ToolReferenceHolder* self)
	{
		return *(cadcam.ToolReference**)self;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeGcHandle(PolylineHandle* self)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Free();
		*(long*)self = 0;
	}
	[SpecialName]
	internal unsafe static PolylineHandle* AssignGcHandleFromHandle(PolylineHandle* self, PolylineHandle* r)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)r);
		IntPtr value = (IntPtr)GCHandle.Alloc(handle.Target);
		*(void**)self = value.ToPointer();
		return self;
	}
#if MELDERIX_LEFT_OUT // MeldeRix.Polyline3df is left out of 020's build (it cannot compile there); nothing calls this
	internal unsafe static PolylineHandle* AssignPolylineHandle(PolylineHandle* self, Polyline3df polyline)
	{
		// Allocates a normal (non-pinned) handle that keeps polyline alive until FreeGcHandle is
		// called on this holder.
		IntPtr value = (IntPtr)GCHandle.Alloc(polyline);
		*(void**)self = value.ToPointer();
		return self;
	}
#endif
	internal unsafe static void ResetDetailBlock(misc.detail.DetailBlock* self)
	{
	}
	internal unsafe static cadcam.ToolReference* GetToolSlotReference(ToolSlotHolder* self)
	{
		return *(cadcam.ToolReference**)self;
	}
	internal unsafe static void InitToolSlot(misc.detail.DetailSlot* self, cadcam.mwTool* tool)
	{
	}
	internal unsafe static misc.detail.DetailSlot* ReturnDetailSlot(misc.detail.DetailSlot* _Arg)
	{
		return _Arg;
	}
	internal unsafe static void* PlacementNew(ulong size, void* _Where, bk.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place, bk.__clr_placement_new_t tag)
	{
	}
	internal static void ReportBackupException(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
	internal unsafe static ContainerProxyBase* ResetContainerProxy(ContainerProxyBase* self)
	{
		aezr((ContainerProxyStorage*)self);
		return self;
	}
	internal unsafe static void DestroyContainerProxy(ContainerProxyBase* self)
	{
		FreeContainerProxy((ContainerProxyStorage*)self);
	}
	internal unsafe static mwMachSimVerifier* GetMachSimVerifier(MeldeRix.cas* self)
	{
		return *(mwMachSimVerifier**)self;
	}
	internal unsafe static void DetachContainerProxy(ContainerProxyBase* self)
	{
		aezv((ContainerProxyStorage*)self);
	}
	internal unsafe static void InsertContainerElement(ContainerProxyBase* self, misc.ElementBlock* _Val)
	{
		afar((ContainerProxyStorage*)self, _Val);
	}
	internal unsafe static void FreeContainerProxy(ContainerProxyStorage* self)
	{
		// aezu runs first while the proxy pointer is still in place. The slot is then zeroed
		// before the 16-byte proxy is deleted, so self never points at freed memory.
		aezu(self);
		_Container_proxy* proxy = *(_Container_proxy**)self;
		*(long*)self = 0;
		delete(proxy, 16uL);
	}
	internal unsafe static ContainerIterator* CastToContainerIterator(ContainerProxyStorage* self)
	{
		return (ContainerIterator*)self;
	}
	internal unsafe static ElementAllocator* CastToContainerAllocator(ContainerProxyStorage* self)
	{
		return (ElementAllocator*)self;
	}
	internal unsafe static void AddContainerElement(ContainerProxyStorage* self, misc.ElementBlock* _Val)
	{
		afar(self, _Val);
	}
	internal unsafe static ElementAllocator* CastToAllocatorBase(ElementAllocatorRef* self)
	{
		return (ElementAllocator*)self;
	}
	internal unsafe static void ClearContainerStorage(ContainerProxyStorage* self)
	{
	}
	internal unsafe static ContainerIterator* CastToContainerIteratorBase(ContainerProxyStorage* self)
	{
		return (ContainerIterator*)self;
	}
	internal unsafe static ElementAllocatorValue* ReturnElementAllocatorValue(ElementAllocatorValue* self, ElementAllocator* allocator)
	{
		return self;
	}
	internal unsafe static PointerAllocator* ReturnPointerAllocator(PointerAllocator* self, ElementAllocator* allocator)
	{
		return self;
	}
	internal unsafe static void DestroyElementPointer(misc.ElementBlock** _Obj)
	{
	}
	internal unsafe static misc.ElementBlock* ReturnElementPointer(misc.ElementBlock* _Ptr)
	{
		return _Ptr;
	}
	internal unsafe static void DeallocateElement(ElementAllocator* allocator, misc.ElementBlock* _Ptr)
	{
		afaj(_Ptr);
	}
	internal unsafe static void* DestroyElementWithFlag(misc.ElementBlock* self, uint flags)
	{
		afaj(self);
		// Same scheme for 16-byte element blocks: afaj always runs, and the memory is freed only
		// when bit 0 is set.
		if ((flags & 1) != 0)
		{
			delete(self, 16uL);
		}
		return self;
	}
	internal unsafe static misc.ElementBlock* AllocateElements(ElementAllocator* self, ulong _Count)
	{
		// 1152921504606846975 is the largest count whose product with the 16-byte element size
		// still fits in a ulong, so wqe() runs before the multiplication could overflow.
		if (_Count > 1152921504606846975uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 16;
		void* memory;
		// Same split as the other allocators: 4096 bytes and up use xls, a nonzero smaller size
		// uses @new, and zero yields null. For example 300 elements need 4800 bytes and take the
		// xls path.
		if (byteCount >= 4096)
		{
			memory = xls(byteCount);
		}
		else if (byteCount != 0)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
		return (misc.ElementBlock*)memory;
	}
	internal unsafe static ElementAllocator* ReturnElementAllocator(ElementAllocator* self)
	{
		return self;
	}
	internal unsafe static ulong GetElementMaxSize(ContainerProxyStorage* self)
	{
		return 1152921504606846975uL;
	}
	internal unsafe static misc.ElementBlock** AllocatePointerArray(PointerAllocator* self, ulong _Count)
	{
		// 2305843009213693951 times the 8-byte pointer size is the last product that does not
		// overflow 64 bits.
		if (_Count > 2305843009213693951uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 8;
		void* memory;
		if (byteCount >= 4096)
		{
			memory = xls(byteCount);
		}
		else if (byteCount != 0)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
		return (misc.ElementBlock**)memory;
	}
	internal unsafe static ElementAllocator* CastToElementAllocator(ContainerProxyStorage* self)
	{
		return (ElementAllocator*)self;
	}
	internal unsafe static ulong GetElementAllocatorMaxSize(ElementAllocator* allocator)
	{
		return 1152921504606846975uL;
	}
	internal unsafe static ElementAllocator* CastToElementAllocatorRef(ElementAllocatorRef* self)
	{
		return (ElementAllocator*)self;
	}
	internal unsafe static misc.ElementBlock* ReturnElementArg(misc.ElementBlock* _Arg)
	{
		return _Arg;
	}
	internal unsafe static void ConstructElement(ElementAllocator* allocator, misc.ElementBlock* _Ptr, misc.ElementBlock* source)
	{
		afai(_Ptr, source);
	}
	internal unsafe static misc.ElementBlock** DereferenceElementIterator(misc.ElementBlock*** _It)
	{
		return *_It;
	}
	internal unsafe static long CountElementsBetween(misc.ElementBlock*** _First, misc.ElementBlock*** _Last)
	{
		// Byte distance shifted right by 3 gives the count of 8-byte element pointers, measured
		// from _First to _Last; 40 bytes apart gives 5.
		return *(long*)_Last - *(long*)_First >> 3;
	}
	internal unsafe static misc.ElementBlock** GetElementAtOffset(misc.ElementBlock*** _It, long _Off)
	{
		return *_It;
	}
	internal unsafe static void ClearElementRange(misc.ElementBlock** _First, misc.ElementBlock** _Last)
	{
	}
	internal unsafe static void ResetElementRange(misc.ElementBlock*** _First, misc.ElementBlock*** _Last)
	{
	}
	internal unsafe static void AssignElementIterator(misc.ElementBlock*** _It, misc.ElementBlock*** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}
	internal unsafe static void* PlacementNew(ulong size, void* _Where, cl.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place, cl.__clr_placement_new_t tag)
	{
	}
	internal static void LogBackupFailure(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
	internal unsafe static void* PlacementNew(ulong size, void* _Where, dk.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place, dk.__clr_placement_new_t tag)
	{
	}
	internal static void RecordBackupException(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
	internal unsafe static void* PlacementNew(ulong size, void* _Where, dr.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place, dr.__clr_placement_new_t tag)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsGreaterOrEqualWithTolerance(double* toCompare, double* source)
	{
		// The 1E-12 tolerance lets a value just below source by rounding error still count as
		// greater or equal: 0.9999999999995 >= 1.0 holds.
		return *toCompare >= *source - 1E-12;
	}
	internal static void PrintBackupException(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
	internal unsafe static long GetCurrentTime64(long* _Time)
	{
		// _Time may be null, and the current time is returned in any case; when it is not null,
		// the time is also stored there.
		return _time64(_Time);
	}
	internal static float ScaleByPointSeven(float f)
	{
		return f * 0.7f;
	}
	internal unsafe static float* CastToFloatPointer(FloatBlock* self)
	{
		return (float*)self;
	}
	internal unsafe static float* CastToFloatBuffer(FloatBufferBase* self)
	{
		return (float*)self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEdgeIteratorNotEqual(NativeBlock8Part85* self, NativeBlock8Part85* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}
	internal unsafe static NativeBlock8Part85* AdvanceEdgeIterator(NativeBlock8Part85* self)
	{
		*(long*)self = *(long*)self + 36;
		return self;
	}
	internal unsafe static cadcam.EdgeElement* DereferenceEdgeIterator(NativeBlock8Part85* self)
	{
		return *(cadcam.EdgeElement**)self;
	}
	internal unsafe static void ClearEdgeBlock(cadcam.TriangleMesh* self)
	{
		afja((cadcam.EdgeListNode*)self);
	}
	internal unsafe static NativeBlock8Part85* CopyEdgeIterator(NativeRecord48* self, NativeBlock8Part85* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}
	internal unsafe static void ClearEdgeListNodes(cadcam.TriangleMesh.EdgeList* self)
	{
		aagt((NativeRecord86*)self);
	}
	internal unsafe static void ResetPointIndex(cadcam.TriangleMesh.mwTPoint3dTInd* point)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEdgeIteratorEqual(NativeBlock8Part85* self, NativeBlock8Part85* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	internal unsafe static cadcam.TriangleMesh.MeshTriangleIndex* GetTriangleIndexAt(NativeRecord40* self, ulong _Pos)
	{
		// Triangle indices are 12 bytes apart: _Pos 3 lies 36 bytes past the base. _Pos is not
		// checked against the count.
		return (cadcam.TriangleMesh.MeshTriangleIndex*)(*(long*)self + (long)(_Pos * 12uL));
	}
	internal unsafe static void ClearTriangleIndices(NativeRecord40* self)
	{
		afef(self);
	}
	internal unsafe static void PushPointIndex(NativeRecord39* self, cadcam.TriangleMesh.mwTPoint3dTInd* _Val)
	{
		afdt(self, _Val);
	}
	internal unsafe static void ClearPointIndices(NativeRecord39* self)
	{
		afej(self);
	}
	internal unsafe static void ResetEdgeIterator(NativeBlock8Part85* self, NativeBlock8Part85* _Right)
	{
	}
	internal unsafe static PointListBase* CastToPointListBase(NativeRecord39* self)
	{
		return (PointListBase*)self;
	}
	internal unsafe static void ClearPointRange(NativeRecord39* self, cadcam.TriangleMesh.mwTPoint3dTInd* _First, cadcam.TriangleMesh.mwTPoint3dTInd* _Last)
	{
	}
	internal unsafe static void ResetPointRange(NativeRecord39* self, cadcam.TriangleMesh.mwTPoint3dTInd* _First, cadcam.TriangleMesh.mwTPoint3dTInd* _Last)
	{
	}
	internal unsafe static ulong GetPointListMaxSize(NativeRecord39* self)
	{
		// 922337203685477580 is the ulong limit divided by the 20-byte point size.
		return 922337203685477580uL;
	}
	internal unsafe static void AssignPointList(NativeRecord39* self, NativeRecord39* _Right)
	{
		// The check skips self-assignment, so the copy routine never reads a list it is
		// overwriting. The same guard protects AssignEdgeList and AssignHandleList.
		if (self != _Right)
		{
			affs((PointListStorage*)self, (PointListStorage*)_Right);
		}
	}
	internal unsafe static IndexIterator* AdvanceIndexIterator(IndexIterator* self)
	{
		*(long*)self = *(long*)self + 4;
		return self;
	}
	internal unsafe static uint* DereferenceIndexIterator(IndexIterator* self)
	{
		return *(uint**)self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIndexIteratorNotEqual(NativeBlock8Part108* self, NativeBlock8Part108* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}
	internal unsafe static cadcam.HgPoint* CastToPointHandle(cadcam.TriangleMesh.mwTPoint3dTInd* self)
	{
		return (cadcam.HgPoint*)self;
	}
	internal unsafe static void ResetTriangleIndex(cadcam.TriangleMesh.MeshTriangleIndex* self)
	{
	}
	internal unsafe static void SetTriangleIndex(cadcam.TriangleMesh.MeshTriangleIndex* self, ulong szNewTriIndex)
	{
		*(uint*)self = (uint)szNewTriIndex;
	}
	internal unsafe static TriangleListBase* CastToTriangleListBase(NativeRecord40* self)
	{
		return (TriangleListBase*)self;
	}
	internal unsafe static void ClearTriangleRange(NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last)
	{
	}
	internal unsafe static void PushTriangleIndex(NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _Val)
	{
		affo(self, _Val);
	}
	internal unsafe static PointListBase* CastToPointListBaseRef(PointListBaseRef* self)
	{
		return (PointListBase*)self;
	}
	internal unsafe static PointListBase* CastToPointListView(NativeRecord39* self)
	{
		return (PointListBase*)self;
	}
	internal unsafe static void MovePointRange(NativeRecord39* self, cadcam.TriangleMesh.mwTPoint3dTInd* _First, cadcam.TriangleMesh.mwTPoint3dTInd* _Last, cadcam.TriangleMesh.mwTPoint3dTInd* _Dest)
	{
		afln(_First, _Last, _Dest, (PointListBase*)self);
	}
	internal unsafe static cadcam.TriangleMesh.mwTPoint3dTInd* GetPointAt(NativeRecord39* self, ulong _Pos)
	{
		// Points are 20 bytes apart, so _Pos 2 is 40 bytes past the base pointer stored in the
		// first field of self.
		return (cadcam.TriangleMesh.mwTPoint3dTInd*)(*(long*)self + (long)(_Pos * 20uL));
	}
	internal unsafe static ulong GetPointBlockMaxSize(PointListBase* allocator)
	{
		return 922337203685477580uL;
	}
	internal unsafe static cadcam.TriangleMesh.mwTPoint3dTInd* AllocatePointBlock(PointListBase* self, ulong _Count)
	{
		// 922337203685477580 is the largest count whose product with the 20-byte point size fits
		// in a ulong; larger counts go to wqe() before byteCount is computed.
		if (_Count > 922337203685477580uL)
		{
			wqe();
		}
		// Points are 20 bytes each, so 205 points need 4100 bytes and take the xls path, while 204
		// points (4080 bytes) use @new.
		ulong byteCount = _Count * 20;
		void* memory;
		if (byteCount >= 4096)
		{
			memory = xls(byteCount);
		}
		else if (byteCount != 0)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
		return (cadcam.TriangleMesh.mwTPoint3dTInd*)memory;
	}
	internal unsafe static void AssignEdgeList(NativeRecord86* self, NativeRecord86* _Right)
	{
		if (self != _Right)
		{
			afhq((EdgeListStorage*)self, (EdgeListStorage*)_Right);
		}
	}
	internal unsafe static void PushEdgeFlag(NativeRecord86* self, uint* _Val)
	{
		afgg(self, _Val);
	}
	internal unsafe static ulong* GetIndexAt(PlContainer* self, ulong _Pos)
	{
		return (ulong*)(*(long*)self + (long)(_Pos * 8uL));
	}
	internal unsafe static cadcam.EdgeElement* GetEdgeAt(NativeRecord48* self, ulong _Pos)
	{
		// Edges are 36 bytes apart; the step must match AdvanceEdgeIterator.
		return (cadcam.EdgeElement*)(*(long*)self + (long)(_Pos * 36uL));
	}
	internal unsafe static void PushEdge(NativeRecord48* self, cadcam.EdgeElement* _Val)
	{
		afgn(self, _Val);
	}
	internal unsafe static cadcam.HgPoint* GetHandleAt(NativeRecord46* self, ulong _Pos)
	{
		return (cadcam.HgPoint*)(*(long*)self + (long)(_Pos * 12uL));
	}
	internal unsafe static void AssignHandleList(NativeRecord46* self, NativeRecord46* _Right)
	{
		if (self != _Right)
		{
			afib((HandleListStorage*)self, (HandleListStorage*)_Right);
		}
	}
}
