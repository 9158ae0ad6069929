internal partial class Module1
{
	/// <summary>
	/// Declares the destructor call for the interpolator at p0. It tears the object down but frees
	/// no memory, so DeleteEngineInterpolator adds a sized delete when it is asked to. The
	/// attribute skips the runtime's unmanaged-code permission check on this call.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void DestroyEngineInterpolator(mwmel.EngineInterpolator* p0);

	/// <summary>
	/// Splits the work the same way for a simulation tool: this call only destroys the tool, and
	/// DeleteSimulationTool decides whether its 8 bytes of storage are released afterwards.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void DestroySimulationTool(global::cncsim.mwSimulationTool* p0);

	/// <summary>
	/// Hands [_First, _Last) and _Dest to abuo, with self reinterpreted as the bsi allocator. No
	/// memory is read to find it, so self must start with that allocator. The result of abuo is
	/// dropped here, and MoveRangeToBufferResult returns it instead.
	/// </summary>
	internal static unsafe void MoveRangeToBuffer(global::std.NativeRecord85* self, global::std.NativeRange24* _First, global::std.NativeRange24* _Last, global::std.NativeRange24* _Dest)
	{
		abuo(_First, _Last, _Dest, (global::std.bsi*)self);
	}

	/// <summary>
	/// Returns floor(ulong.MaxValue / 24), the largest count AllocateElementBlock accepts, so a
	/// size can be checked before allocating. The allocator argument isn't read.
	/// </summary>
	internal static unsafe ulong GetMaxElementCount(global::std.bsi* allocator)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Allocates raw storage for _Count 24-byte elements and constructs nothing in it.
	/// </summary>
	internal static unsafe global::std.NativeRange24* AllocateElementBlock(global::std.bsi* self, ulong _Count)
	{
		// Counts above floor(ulong.MaxValue / 24) are sent to wqe, because multiplying them by 24
		// would wrap past ulong.MaxValue. GetMaxElementCount reports this same limit.
		if (_Count > 768614336404564650uL)
		{
			wqe();
		}
		// Byte size of the request: 200 elements give 4800 bytes, and 100 elements give 2400
		// bytes.
		ulong byteCount = _Count * 24uL;
		void* block;
		// Requests of 4096 bytes or more take the xls path, so 4800 bytes go here and 2400 bytes
		// fall through to @new. Every block allocator in this class uses this same cutoff.
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			// A zero count allocates nothing and returns null, so callers must accept a null block
			// for an empty request.
			block = null;
		}
		return (global::std.NativeRange24*)block;
	}

	/// <summary>
	/// Reinterprets the record's address as its allocator view without reading memory, which only
	/// holds while the allocator sits at offset zero. The Get*Allocator and As* helpers that follow
	/// do the same.
	/// </summary>
	internal static unsafe global::std.BszAllocator* GetBszAllocator(global::std.NativeRecord65* self)
	{
		return (global::std.BszAllocator*)self;
	}

	internal static unsafe global::std.AxisLimitViolationAllocator* GetAxisLimitViolationAllocator(global::std.VtCarrier* self)
	{
		return (global::std.AxisLimitViolationAllocator*)self;
	}

	internal static unsafe global::std.VvAllocator* GetVvAllocator(global::std.VuCarrier* self)
	{
		return (global::std.VvAllocator*)self;
	}

	internal static unsafe global::std.TouchingInfoAllocator* GetTouchingInfoAllocator(global::std.VwCarrier* self)
	{
		return (global::std.TouchingInfoAllocator*)self;
	}

	internal static unsafe global::std.AllocatorTag* GetAllocatorTag(global::std.VxCarrier* self)
	{
		return (global::std.AllocatorTag*)self;
	}

	internal static unsafe global::std.WaAllocator* GetWaAllocator(global::std.VzCarrier* self)
	{
		return (global::std.WaAllocator*)self;
	}

	internal static unsafe global::std.brt* GetBrtAllocator(global::std.NativeRecord71* self)
	{
		return (global::std.brt*)self;
	}

	internal static unsafe global::std.wq* GetWqAllocator(global::std.NativeRecord69* self)
	{
		return (global::std.wq*)self;
	}

	/// <summary>
	/// Has no effect: floats need no per-element teardown, so the range is left as it is.
	/// </summary>
	internal static unsafe void NoOpFloatRange(global::std.NativeRecord69* self, float* _First, float* _Last)
	{
	}

	internal static unsafe global::std.bso* GetBsoAllocator(global::std.bta* self)
	{
		return (global::std.bso*)self;
	}

	/// <summary>
	/// Reads the pointer stored in self's first eight bytes and returns it plus 32 bytes, so a
	/// stored P gives P + 32. Only self is dereferenced; the stored pointer is offset but never
	/// read.
	/// </summary>
	internal static unsafe global::std.bqj* GetFirstNodeLink(global::std.bsm* self)
	{
		return (global::std.bqj*)(*(long*)self + 32L);
	}

	internal static unsafe global::std.bss* GetBssAllocator(global::std.btb* self)
	{
		return (global::std.bss*)self;
	}

	internal static unsafe global::std.bst* GetBstAllocator(global::std.btc* self)
	{
		return (global::std.bst*)self;
	}

	internal static unsafe global::std.bsi* GetBsiAllocator(global::std.bsx* self)
	{
		return (global::std.bsi*)self;
	}

	/// <summary>
	/// The tag doesn't change the call, so this does exactly what MoveRangeToBuffer does.
	/// </summary>
	internal static unsafe void MoveRangeToBufferWithTag(global::std.NativeRecord85* self, global::std.NativeRange24* _First, global::std.NativeRange24* _Last, global::std.NativeRange24* _Dest, global::std.AllocatorSpecifier tag)
	{
		abuo(_First, _Last, _Dest, (global::std.bsi*)self);
	}

	internal static unsafe global::std.BszAllocator* GetBszAllocatorFromBtd(global::std.btd* self)
	{
		return (global::std.BszAllocator*)self;
	}

	internal static unsafe global::std.brt* GetBrtAllocatorFromBte(global::std.bte* self)
	{
		return (global::std.brt*)self;
	}

	internal static unsafe global::std.wq* GetWqAllocatorFromXo(global::std.xo* self)
	{
		return (global::std.wq*)self;
	}

	/// <summary>
	/// Copies the block at source into self through ybg, treating the handle as that block. It
	/// returns self so the copy can be chained like an assignment.
	/// </summary>
	internal static unsafe misc.fi.__l5.NativeAogHandle* CopyAogHandle(misc.fi.__l5.NativeAogHandle* self, global::misc.NativeBlock16* source)
	{
		ybg((global::misc.NativeBlock16*)self, source);
		return self;
	}

	/// <summary>
	/// Maps a machine item node to a MachinePart by probing with ycs, then ycw, then yck. The first
	/// match wins, so a node accepted by both ycs and ycw reports Tool.
	/// </summary>
	internal static unsafe global::MeldeRix.MachinePart GetMachinePartKind(global::cncsim.mwMachineItemNode* node)
	{
		if (ycs(node))
		{
			return global::MeldeRix.MachinePart.Tool;
		}
		if (ycw(node))
		{
			return global::MeldeRix.MachinePart.Stock;
		}
		// Inside the yck branch the subchecks also run in order: xsm gives Spindle, then xsn gives
		// Holder. Only when both fail does aavg decide the rest: false means MachiningAxisNode and
		// true means NonMachiningAxisNode.
		if (yck(node))
		{
			if (xsm(node))
			{
				return global::MeldeRix.MachinePart.Spindle;
			}
			if (xsn(node))
			{
				return global::MeldeRix.MachinePart.Holder;
			}
			if (!aavg(node))
			{
				return global::MeldeRix.MachinePart.MachiningAxisNode;
			}
			return global::MeldeRix.MachinePart.NonMachiningAxisNode;
		}
		// A node that ycs, ycw and yck all reject ends here with ArgumentException, so callers may
		// only pass kinds covered above.
		throw new global::System.ArgumentException("Unknown machine part.");
	}

	/// <summary>
	/// Accepts every axis node: the visitor is never consulted and the result is always true. U1
	/// marshalling makes the bool a single byte on the native side. The other Accept* methods below
	/// have the same shape for their node types.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptAxisNode1(global::cncsim.es.__l2.bos* visitor, global::cncsim.mwAxisNode* node)
	{
		return true;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptStockNode(global::cncsim.ez.__l2.bot* visitor, global::cncsim.mwStockNode* node)
	{
		return true;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptAxisNode2(global::cncsim.fb.__l2.bou* visitor, global::cncsim.mwAxisNode* node)
	{
		return true;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptAxisNode3(global::cncsim.el.__l2.boz* visitor, global::cncsim.mwAxisNode* node)
	{
		return true;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptRotationAxisNode1(global::cncsim.eo.__l2.bpa* visitor, global::cncsim.mwRotationAxisNode* node)
	{
		return true;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptRotationAxisNode2(global::cncsim.fd.__l2.bov* visitor, global::cncsim.mwRotationAxisNode* node)
	{
		return true;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptToolNode(global::cncsim.eq.__l2.bpb* visitor, global::cncsim.mwToolNode* node)
	{
		return true;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptAdditiveToolNode(global::cncsim.ek.__l2.bpc* visitor, global::cncsim.mwAdditiveToolNode* node)
	{
		return true;
	}

	/// <summary>
	/// Returns the tool pointer held in the first eight bytes of self, without a null check.
	/// </summary>
	internal static unsafe global::cadcam.mwTool* DereferenceTool(global::std.amu* self)
	{
		return *(global::cadcam.mwTool**)self;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptMachineGeometryNode(global::cncsim.fc.__l2.box* visitor, global::cncsim.mwMachineGeometryNode* node)
	{
		return true;
	}

	/// <summary>
	/// Reads the element pointer held in the iterator. The two GetItemFromIterator variants below
	/// do the same for machine item nodes, and neither checks bounds.
	/// </summary>
	internal static unsafe global::std.app* DereferenceBonIterator(global::std.NativeBlock8Part105* _It)
	{
		return *(global::std.app**)_It;
	}

	internal static unsafe global::cncsim.mwMachineItemNode* GetItemFromIterator(global::std.NativeBlock8Part125* _It)
	{
		return *(global::cncsim.mwMachineItemNode**)_It;
	}

	internal static unsafe global::cncsim.mwMachineItemNode* GetItemFromIteratorUnchecked(global::std.NativeBlock8Part125* _It)
	{
		return *(global::cncsim.mwMachineItemNode**)_It;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptGeometryNode1(global::cncsim.ey.__l2.boy* visitor, global::cncsim.mwGeometryNode* node)
	{
		return true;
	}

	/// <summary>
	/// Two handles are equal when their first eight bytes match, meaning they hold the same
	/// address; the pointees themselves are never compared.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AreHandlesEqual(global::std.bqi* _Left, global::std.bqi* _Right)
	{
		return *(long*)_Left == *(long*)_Right;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AcceptGeometryNode2(global::cncsim.em.__l2.bpe* visitor, global::cncsim.mwGeometryNode* node)
	{
		return true;
	}

	/// <summary>
	/// True exactly when ycs accepts the node, which is the case GetMachinePartKind reports as
	/// Tool.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsSpecialMachineItem(global::cncsim.mwMachineItemNode* node)
	{
		return ycs(node);
	}

	/// <summary>
	/// True exactly when ycw accepts the node. GetMachinePartKind reports such a node as Stock
	/// unless ycs also accepts it, because ycs is checked first.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsTransferMachineItem(global::cncsim.mwMachineItemNode* node)
	{
		return ycw(node);
	}

	internal static unsafe global::std.bts* MoveBts(global::std.bts* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.bpq* ForwardBpq(global::std.bpq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.asi* MoveAsi(global::std.asi* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.asi* MoveAsi2(global::std.asi* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.NativeRecord64* MoveNativeRecord64(global::std.NativeRecord64* _Val)
	{
		return _Val;
	}

	internal static unsafe global::cncsim.mwStockNode* ForwardStockNode(global::cncsim.mwStockNode* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.btt* MoveBtt(global::std.btt* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.btu* MoveBtu(global::std.btu* _Val)
	{
		return _Val;
	}

	internal static unsafe global::cncsim.mwAxisNode* ForwardAxisNode(global::cncsim.mwAxisNode* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cncsim.mwAxisNode* ForwardAxisNode2(global::cncsim.mwAxisNode* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the plain pointer as given; there is no wrapper here to strip.
	/// </summary>
	internal static unsafe global::cncsim.mwAxisNode* UnfancyAxisNode(global::cncsim.mwAxisNode* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe global::std.ash* MoveAsh(global::std.ash* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.arx* MoveArx(global::std.arx* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.SetAxesAllocatorBase* ForwardSetAxesAllocator(global::std.SetAxesAllocatorBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.aqs* MoveAqs(global::std.aqs* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.aqs* MoveAqs2(global::std.aqs* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.NativeRange24* MoveNativeRange(global::std.NativeRange24* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Passes [_First, _Last) and _Dest to acen, with self seen as an aqi allocator, and returns
	/// acen's result cast back to app*.
	/// </summary>
	internal static unsafe global::std.app* CopyItemRange(global::std.NativeRange24* self, global::std.app* _First, global::std.app* _Last, global::std.app* _Dest)
	{
		return (global::std.app*)acen(_First, _Last, _Dest, (global::std.aqi*)self);
	}

	internal static unsafe global::std.NativeRange24* ForwardNativeRange(global::std.NativeRange24* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.NativeRange24* ForwardNativeRange2(global::std.NativeRange24* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.NativeRange24* UnfancyNativeRange(global::std.NativeRange24* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Constructs the element at _Ptr from value through aqpw. The allocator argument is not read.
	/// </summary>
	internal static unsafe void ConstructNativeRange(global::std.bsi* allocator, global::std.NativeRange24* _Ptr, global::std.NativeRange24* value)
	{
		aqpw(_Ptr, value);
	}

	internal static unsafe global::std.NativeRange24* ForwardNativeRange3(global::std.NativeRange24* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Has the same shape as ConstructNativeRange but calls xvz instead of aqpw; the allocator is
	/// again unread.
	/// </summary>
	internal static unsafe void ConstructNativeRangeMoved(global::std.bsi* allocator, global::std.NativeRange24* _Ptr, global::std.NativeRange24* value)
	{
		xvz(_Ptr, value);
	}

	internal static unsafe global::cncsim.mwNodePair* ForwardNodePair(global::cncsim.mwNodePair* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cncsim.mwNodePair* ForwardNodePair2(global::cncsim.mwNodePair* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Constructs the pair at _Ptr from value with aqnq; the allocator argument is not read.
	/// </summary>
	internal static unsafe void ConstructNodePair(global::std.aqm* allocator, global::cncsim.mwNodePair* _Ptr, global::cncsim.mwNodePair* value)
	{
		aqnq(_Ptr, value);
	}

	internal static unsafe global::std.aag* MoveAag(global::std.aag* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.AxisLimitViolationAllocator* ForwardAxisLimitViolationAllocator(global::std.AxisLimitViolationAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.VvAllocator* ForwardVvAllocator(global::std.VvAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.TouchingInfoAllocator* ForwardTouchingInfoAllocator(global::std.TouchingInfoAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.AllocatorTag* ForwardAllocatorTag(global::std.AllocatorTag* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.WaAllocator* ForwardWaAllocator(global::std.WaAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.bor* ForwardBor(global::std.bor* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.NativeBlock16Part03* MoveBlock16Part03(global::std.NativeBlock16Part03* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.NativeBlock16Part03* MoveBlock16Part03Alt(global::std.NativeBlock16Part03* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.NativeBlock16Part02* MoveBlock16Part02(global::std.NativeBlock16Part02* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.NativeBlock16Part02* MoveBlock16Part02Alt(global::std.NativeBlock16Part02* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has no effect: both allocator references keep their values.
	/// </summary>
	internal static unsafe void NoOpSwapAllocatorRef(global::std.AllocatorRef* _Left, global::std.AllocatorRef* _Right)
	{
	}

	/// <summary>
	/// Passes self and the range to acff. The tag local carries no data; only its type reaches
	/// acff.
	/// </summary>
	internal static unsafe void AssignStockNodeRange(global::std.NativeRecord64* self, global::cncsim.mwStockNode* _First, global::cncsim.mwStockNode* _Last)
	{
		global::std.forward_iterator_tag tag;
		acff(self, _First, _Last, tag);
	}

	internal static unsafe global::cncsim.mwStockNode* DereferenceStockNode(global::cncsim.mwStockNode** _It)
	{
		return *_It;
	}

	internal static unsafe void NoOpSwapAqi(global::std.aqi* _Left, global::std.aqi* _Right)
	{
	}

	/// <summary>
	/// Follows the same pattern as AssignStockNodeRange for app elements, delegating to acfh.
	/// </summary>
	internal static unsafe void AssignItemRange(global::std.NativeRange24* self, global::std.app* _First, global::std.app* _Last)
	{
		global::std.forward_iterator_tag tag;
		acfh(self, _First, _Last, tag);
	}

	internal static unsafe global::std.app* DereferenceItemPointer(global::std.app** _It)
	{
		return *_It;
	}

	internal static unsafe global::std.bqj* MoveBqj(global::std.bqj* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has no effect: float elements need no teardown, so neither the range nor the allocator is
	/// touched.
	/// </summary>
	internal static unsafe void DestroyFloatRange(float* _First, float* _Last, global::std.wq* _Al)
	{
	}

	internal static unsafe global::std.NativeRange24* DereferenceNativeRange(global::std.NativeRange24** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Releases the block held by the handle through ybh; CopyAogHandle is the counterpart that
	/// fills it through ybg.
	/// </summary>
	internal static unsafe void ReleaseAogHandle(misc.fi.__l5.NativeAogHandle* self)
	{
		ybh((global::misc.NativeBlock16*)self);
	}

	/// <summary>
	/// Writes node into the first word as the position and returns self for chaining.
	/// </summary>
	internal static unsafe global::std.bue* InitializeBueNode(global::std.bue* self, global::std.bty* node, global::std.NativeBlock16Part02* list)
	{
		*(nint*)self = (nint)node;
		return self;
	}

	/// <summary>
	/// Reads the word at self and passes it to abjt only when it is non-zero. A zero slot counts as
	/// empty, and nothing is called for it.
	/// </summary>
	internal static unsafe void ReleaseBui(global::std.bui* self)
	{
		ulong num = *(ulong*)self;
		if (num != 0L)
		{
			abjt(num);
		}
	}

	/// <summary>
	/// Uses the same zero check as ReleaseBui, with abjq as the release call.
	/// </summary>
	internal static unsafe void ReleaseBuj(global::std.buj* self)
	{
		ulong num = *(ulong*)self;
		if (num != 0L)
		{
			abjq(num);
		}
	}

	/// <summary>
	/// Uses the same zero check, releasing through wza.
	/// </summary>
	internal static unsafe void ReleaseZh(global::std.zh* self)
	{
		ulong num = *(ulong*)self;
		if (num != 0L)
		{
			wza(num);
		}
	}

	/// <summary>
	/// Uses the same zero check, releasing through xxy.
	/// </summary>
	internal static unsafe void ReleaseBuk(global::std.buk* self)
	{
		ulong num = *(ulong*)self;
		if (num != 0L)
		{
			xxy(num);
		}
	}

	/// <summary>
	/// Has no effect; nothing is released for this detail type, and the same holds for the empty
	/// Release* methods below.
	/// </summary>
	internal static unsafe void ReleaseDetailBlockL(global::misc.detail.bul* self)
	{
	}

	internal static unsafe void ReleaseDetailBlockO(global::misc.detail.buo* self)
	{
	}

	/// <summary>
	/// Turns the native word at self back into the managed Simulator it roots. The word must hold a
	/// live GCHandle. A zero word makes the GCHandle conversion throw InvalidOperationException. A
	/// target that isn't a Simulator makes the cast throw InvalidCastException.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static unsafe global::MeldeRix.CNCSim.Simulator GetSimulatorFromHandle(global::bus* self)
	{
		nint lhs = new global::System.IntPtr(*(long*)self);
		global::System.Runtime.InteropServices.GCHandle gchandle = (global::System.Runtime.InteropServices.GCHandle)lhs;
		return (global::MeldeRix.CNCSim.Simulator)gchandle.Target;
	}

	/// <summary>
	/// Frees the GCHandle stored at self and writes zero back, so this slot no longer keeps the
	/// Simulator alive. A later GetSimulatorFromHandle on the slot then throws instead of reaching
	/// a freed handle.
	/// </summary>
	[global::System.Security.SecurityCritical]
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void FreeSimulatorHandle(global::bus* self)
	{
		nint lhs = new global::System.IntPtr(*(long*)self);
		global::System.Runtime.InteropServices.GCHandle gchandle = (global::System.Runtime.InteropServices.GCHandle)lhs;
		gchandle.Free();
		*(nint*)self = 0;
	}

	internal static unsafe void ReleaseDetailBlockU(global::misc.detail.buu* self)
	{
	}

	internal static unsafe void ReleaseDetailBlockV(global::misc.detail.buv* self)
	{
	}

	/// <summary>
	/// Runs the same free-and-zero sequence for a link handle; the zero left behind marks the slot
	/// as empty.
	/// </summary>
	[global::System.Security.SecurityCritical]
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void FreeGcHandle(global::NativeLinkHandle* self)
	{
		nint lhs = new global::System.IntPtr(*(long*)self);
		global::System.Runtime.InteropServices.GCHandle gchandle = (global::System.Runtime.InteropServices.GCHandle)lhs;
		gchandle.Free();
		*(nint*)self = 0;
	}

	/// <summary>
	/// Copies r by allocating a fresh GCHandle to the same managed target instead of sharing r's
	/// handle. Afterwards self and r each own a handle, and each must be freed on its own, for
	/// example with FreeGcHandle. r must hold a non-zero handle, or the conversion throws.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::NativeLinkHandle* AssignLinkHandle(global::NativeLinkHandle* self, global::NativeLinkHandle* r)
	{
		nint lhs = new global::System.IntPtr(*(long*)r);
		global::System.Runtime.InteropServices.GCHandle gchandle = global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Runtime.InteropServices.GCHandle)lhs).Target);
		*(nint*)self = (nint)gchandle;
		return self;
	}

	/// <summary>
	/// Roots t with a new GCHandle and stores the handle in self. The Meshf stays reachable until
	/// the slot is freed with FreeGcHandle.
	/// </summary>
	internal static unsafe global::NativeLinkHandle* AssignLinkHandle(global::NativeLinkHandle* self, global::MeldeRix.Meshf t)
	{
		global::System.Runtime.InteropServices.GCHandle gchandle = global::System.Runtime.InteropServices.GCHandle.Alloc(t);
		*(nint*)self = (nint)gchandle;
		return self;
	}

	/// <summary>
	/// Returns the transformation node pointer held in self's first word; GetGeometryNode below
	/// does the same for geometry nodes.
	/// </summary>
	internal static unsafe global::cncsim.mwTransformationNode* GetTransformationNode(global::std.brx* self)
	{
		return *(global::cncsim.mwTransformationNode**)self;
	}

	internal static unsafe global::cncsim.mwGeometryNode* GetGeometryNode(global::std.bry* self)
	{
		return *(global::cncsim.mwGeometryNode**)self;
	}

	internal static unsafe global::std.bor* AsBor(global::std.bqi* self)
	{
		return (global::std.bor*)self;
	}

	/// <summary>
	/// Iterators are equal when their stored pointers match. AreEqualPointers below runs the same
	/// test.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AreIteratorsEqual(global::std.bsm* self, global::std.bsm* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	internal static unsafe global::std.bsl* AllocateStockNodeBlock(global::std.bsa* self, ulong _Count)
	{
		if (_Count > 256204778801521550uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 72uL;
		void* block;
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (global::std.bsl*)block;
	}

	/// <summary>
	/// Stores _Pnode as the iterator position and returns self.
	/// </summary>
	internal static unsafe global::std.bvl* InitializeListNode(global::std.bvl* self, global::std.bty* _Pnode, global::std.NativeBlock16Part02* _Plist)
	{
		*(nint*)self = (nint)_Pnode;
		return self;
	}

	internal static unsafe global::std.bty* AllocateNodeBlock(global::std.bsd* self, ulong _Count)
	{
		if (_Count > 192153584101141162uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 96uL;
		void* block;
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (global::std.bty*)block;
	}

	internal static unsafe global::cadcam.MeshNativeRecord* GetToolPointer(global::std.bsf* self)
	{
		return *(global::cadcam.MeshNativeRecord**)self;
	}

	internal static unsafe global::cncsim.mwMachineItemNode* GetMachineItemNodeFromIterator(global::std.NativeBlock8Part125* self)
	{
		return *(global::cncsim.mwMachineItemNode**)self;
	}

	/// <summary>
	/// Compares _Newcapacity with 2^59 − 1 and calls yuj when it is larger, then hands the capacity
	/// to acaq.
	/// </summary>
	internal static unsafe void ReserveCapacityChecked(global::std.NativeRecord64* self, ulong _Newcapacity)
	{
		if (_Newcapacity > 576460752303423487uL)
		{
			yuj();
		}
		acaq(self, _Newcapacity);
	}

	internal static unsafe global::std.app* DereferenceBonPointer(global::std.NativeBlock8Part105* self)
	{
		return *(global::std.app**)self;
	}

	/// <summary>
	/// Hands the axis-node range and _Dest to acgw, with self as the bsg allocator.
	/// MoveAxisNodeRangeResult returns acgw's result instead of dropping it.
	/// </summary>
	internal static unsafe void MoveAxisNodeRange(global::std.NativeRecord53* self, global::cncsim.mwAxisNode* _First, global::cncsim.mwAxisNode* _Last, global::cncsim.mwAxisNode* _Dest)
	{
		acgw(_First, _Last, _Dest, (global::std.bsg*)self);
	}

	internal static unsafe global::cncsim.mwAxisNode* MoveAxisNodeRangeResult(global::std.NativeRecord53* self, global::cncsim.mwAxisNode* _First, global::cncsim.mwAxisNode* _Last, global::cncsim.mwAxisNode* _Dest)
	{
		return (global::cncsim.mwAxisNode*)acgw(_First, _Last, _Dest, (global::std.bsg*)self);
	}

	/// <summary>
	/// Returns 2^59 − 1, the cap AllocateAxisNodeBlock enforces. Times 32 bytes per node it gives
	/// 2^64 − 32, which stays within ulong.
	/// </summary>
	internal static unsafe ulong GetAxisNodeMaxSize(global::std.NativeRecord53* self)
	{
		return 576460752303423487uL;
	}

	internal static unsafe global::cncsim.mwAxisNode* AllocateAxisNodeBlock(global::std.bsg* self, ulong _Count)
	{
		if (_Count > 576460752303423487uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 32uL;
		void* block;
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (global::cncsim.mwAxisNode*)block;
	}

	internal static unsafe global::std.bsg* SelectAxisNodeAllocator(global::std.bsg* self)
	{
		return self;
	}

	/// <summary>
	/// Writes base + _Offset * 8 bytes into result, where base is the pointer in self's first word;
	/// offset 3 lands 24 bytes past base. No bounds check is done.
	/// </summary>
	internal static unsafe global::std.bre* AdvancePointerByOffset(global::std.NativeRange24* self, global::std.bre* result, ulong _Offset)
	{
		*(long*)result = (long)_Offset * 8L + *(long*)self;
		return result;
	}

	/// <summary>
	/// Calls xyc when _Newcapacity exceeds 2^61 − 1, then passes the request to abhx.
	/// </summary>
	internal static unsafe void ReserveCapacityChecked2(global::std.NativeRange24* self, ulong _Newcapacity)
	{
		if (_Newcapacity > 2305843009213693951uL)
		{
			xyc();
		}
		abhx(self, _Newcapacity);
	}

	/// <summary>
	/// Passes _Dest, _Count and _Val to acgy with self as the aqi allocator, and returns acgy's
	/// result.
	/// </summary>
	internal static unsafe global::std.app* UninitializedFillCount(global::std.NativeRange24* self, global::std.app* _Dest, ulong _Count, global::std.app* _Val)
	{
		return (global::std.app*)acgy(_Dest, _Count, _Val, (global::std.aqi*)self);
	}

	internal static unsafe global::std.NativeRange24* MoveRangeToBufferResult(global::std.NativeRecord85* self, global::std.NativeRange24* _First, global::std.NativeRange24* _Last, global::std.NativeRange24* _Dest)
	{
		return (global::std.NativeRange24*)abuo(_First, _Last, _Dest, (global::std.bsi*)self);
	}

	internal static unsafe global::std.bsi* SelectBsiAllocator(global::std.bsi* self)
	{
		return self;
	}

	/// <summary>
	/// Hands the pair range and _Dest to acgz. The result is dropped here, and
	/// MoveNodePairRangeResult returns it instead.
	/// </summary>
	internal static unsafe void MoveNodePairRange(global::std.NativeRecord60* self, global::cncsim.mwNodePair* _First, global::cncsim.mwNodePair* _Last, global::cncsim.mwNodePair* _Dest)
	{
		acgz(_First, _Last, _Dest, (global::std.aqm*)self);
	}

	internal static unsafe global::cncsim.mwNodePair* MoveNodePairRangeResult(global::std.NativeRecord60* self, global::cncsim.mwNodePair* _First, global::cncsim.mwNodePair* _Last, global::cncsim.mwNodePair* _Dest)
	{
		return (global::cncsim.mwNodePair*)acgz(_First, _Last, _Dest, (global::std.aqm*)self);
	}

	/// <summary>
	/// Returns floor(ulong.MaxValue / 80), the cap AllocateNodePairBlock enforces for 80-byte
	/// pairs.
	/// </summary>
	internal static unsafe ulong GetNodePairMaxSize(global::std.NativeRecord60* self)
	{
		return 230584300921369395uL;
	}

	internal static unsafe global::cncsim.mwNodePair* AllocateNodePairBlock(global::std.aqm* self, ulong _Count)
	{
		if (_Count > 230584300921369395uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 80uL;
		void* block;
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (global::cncsim.mwNodePair*)block;
	}

	/// <summary>
	/// Compares _Newcapacity with 2^60 − 1, the value GetStringMaxSize returns, and calls acax when
	/// it is above. The request then goes to acay.
	/// </summary>
	internal static unsafe void ReserveStringCapacity(global::std.OutputIterator* self, ulong _Newcapacity)
	{
		if (_Newcapacity > 1152921504606846975uL)
		{
			acax();
		}
		acay(self, _Newcapacity);
	}

	/// <summary>
	/// Writes base + _Offset * 32 bytes into result, with base read from self's first word; offset
	/// 2 lands 64 bytes past base.
	/// </summary>
	internal static unsafe global::std.NativeBlock8Part125* AdvanceItemPointer(global::std.NativeRecord59* self, global::std.NativeBlock8Part125* result, ulong _Offset)
	{
		*(long*)result = (long)_Offset * 32L + *(long*)self;
		return result;
	}

	internal static unsafe void ReserveCapacityChecked3(global::std.NativeRecord71* self, ulong _Newcapacity)
	{
		if (_Newcapacity > 1152921504606846975uL)
		{
			acba();
		}
		acbb(self, _Newcapacity);
	}

	/// <summary>
	/// Passes _Dest, _Count and _Val to achc with self as the brt allocator, and returns achc's
	/// result.
	/// </summary>
	internal static unsafe global::misc.NativeMeshStruct* UninitializedFillXz(global::std.NativeRecord71* self, global::misc.NativeMeshStruct* _Dest, ulong _Count, global::misc.NativeMeshStruct* _Val)
	{
		return (global::misc.NativeMeshStruct*)achc(_Dest, _Count, _Val, (global::std.brt*)self);
	}

	/// <summary>
	/// Copies the pointer in self's first word into result; self itself is not changed.
	/// </summary>
	internal static unsafe global::std.NativeBlock8Part99* CopyIteratorPointer(global::std.NativeRecord71* self, global::std.NativeBlock8Part99* result)
	{
		*(nint*)result = *(nint*)self;
		return result;
	}

	/// <summary>
	/// Checks against 2^62 − 1, the value GetFloatMaxSize returns, and calls acbd when the request
	/// is above it. acbe then receives the request.
	/// </summary>
	internal static unsafe void ReserveFloatCapacity(global::std.NativeRecord69* self, ulong _Newcapacity)
	{
		if (_Newcapacity > 4611686018427387903uL)
		{
			acbd();
		}
		acbe(self, _Newcapacity);
	}

	/// <summary>
	/// Runs abid on self, then frees its 24 bytes only when bit 0 of flags is set. With flags 0 the
	/// object is torn down but its storage stays. self is returned in both cases.
	/// </summary>
	internal static unsafe void* DeleteTimerBlock(global::std.NativeRecord85* self, uint flags)
	{
		abid(self);
		if ((flags & 1) != 0)
		{
			delete(self, 24uL);
		}
		return self;
	}

	/// <summary>
	/// Applies the same bit-0 rule with DestroyEngineInterpolator and an 8-byte release. Flags 1
	/// destroys and frees; flags 2 only destroys, because bit 0 is clear.
	/// </summary>
	internal static unsafe void* DeleteEngineInterpolator(global::mwmel.EngineInterpolator* self, uint flags)
	{
		DestroyEngineInterpolator(self);
		if ((flags & 1) != 0)
		{
			delete(self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Applies the same destroy-then-maybe-free pattern to the simulation tool.
	/// </summary>
	internal static unsafe void* DeleteSimulationTool(global::cncsim.mwSimulationTool* self, uint flags)
	{
		DestroySimulationTool(self);
		if ((flags & 1) != 0)
		{
			delete(self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Has no effect; self and node are left untouched, as in the other Release*Detail methods.
	/// </summary>
	internal static unsafe void ReleaseTransformationDetail(global::misc.detail.bug* self, global::cncsim.mwTransformationNode* node)
	{
	}

	internal static unsafe void ReleaseGeometryDetail(global::misc.detail.buf* self, global::cncsim.mwGeometryNode* node)
	{
	}

	internal static unsafe void ReleaseToolDetail(global::misc.detail.bud* self, global::cadcam.mwTool* tool)
	{
	}

	/// <summary>
	/// Stores _Parg as the iterator position and returns self.
	/// </summary>
	internal static unsafe global::std.NativeBlock8Part99* InitializeVectorIterator(global::std.NativeBlock8Part99* self, global::misc.NativeMeshStruct* _Parg, global::std._Container_base0* _Pvector)
	{
		*(nint*)self = (nint)_Parg;
		return self;
	}

	internal static unsafe void ReleaseRiDetail(global::misc.detail.buc* self, global::cadcam.MeshNativeRecord* record)
	{
	}

	/// <summary>
	/// Hands self, seen as NativeBlock16Part71, and _Off to acbh, then returns self so calls can be
	/// chained.
	/// </summary>
	internal static unsafe global::std.NativeBlock16Part73* AdvanceIteratorOffset(global::std.NativeBlock16Part73* self, long _Off)
	{
		acbh((global::std.NativeBlock16Part71*)self, _Off);
		return self;
	}

	/// <summary>
	/// Has no effect: both iterators keep their state.
	/// </summary>
	internal static unsafe void SwapIteratorDetail(global::std.NativeBlock16Part71* self, global::std.NativeBlock16Part71* _Right)
	{
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AreEqualPointers(global::std.bsm* self, global::std.bsm* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	internal static unsafe global::std.bsg* AsAxisNodeAllocator(global::std.NativeRecord53* self)
	{
		return (global::std.bsg*)self;
	}

	/// <summary>
	/// The tag doesn't change the call: this makes the same acgw call as MoveAxisNodeRange.
	/// </summary>
	internal static unsafe void MoveAxisNodeRangeWithTag(global::std.NativeRecord53* self, global::cncsim.mwAxisNode* _First, global::cncsim.mwAxisNode* _Last, global::cncsim.mwAxisNode* _Dest, global::std.AllocatorSpecifier tag)
	{
		acgw(_First, _Last, _Dest, (global::std.bsg*)self);
	}

	/// <summary>
	/// Returns the same value as GetAxisNodeMaxSize, reached from the allocator instead of the
	/// container.
	/// </summary>
	internal static unsafe ulong GetAxisNodeMaxSizeTag(global::std.bsg* allocator)
	{
		return 576460752303423487uL;
	}

	internal static unsafe global::std.aqm* AsNodePairAllocator(global::std.NativeRecord60* self)
	{
		return (global::std.aqm*)self;
	}

	/// <summary>
	/// The tag doesn't change the call: this makes the same acgz call as MoveNodePairRange.
	/// </summary>
	internal static unsafe void MoveNodePairRangeWithTag(global::std.NativeRecord60* self, global::cncsim.mwNodePair* _First, global::cncsim.mwNodePair* _Last, global::cncsim.mwNodePair* _Dest, global::std.AllocatorSpecifier tag)
	{
		acgz(_First, _Last, _Dest, (global::std.aqm*)self);
	}

	internal static unsafe ulong GetNodePairMaxSizeTag(global::std.aqm* allocator)
	{
		return 230584300921369395uL;
	}

	/// <summary>
	/// Returns 2^60 − 1, the limit ReserveStringCapacity checks.
	/// </summary>
	internal static unsafe ulong GetStringMaxSize(global::std.OutputIterator* self)
	{
		return 1152921504606846975uL;
	}

	/// <summary>
	/// Returns 2^60 − 1, the limit ReserveCapacityChecked3 checks before calling acbb.
	/// </summary>
	internal static unsafe ulong GetBufferMaxSize(global::std.NativeRecord71* self)
	{
		return 1152921504606846975uL;
	}

	/// <summary>
	/// Returns 2^62 − 1, the limit that ReserveFloatCapacity and AllocateFloatBlock check. Times 4
	/// bytes it gives 2^64 − 4, which stays within ulong.
	/// </summary>
	internal static unsafe ulong GetFloatMaxSize(global::std.NativeRecord69* self)
	{
		return 4611686018427387903uL;
	}

	internal static unsafe global::std.bsg* AsAxisNodeAllocatorFromBsu(global::std.bsu* self)
	{
		return (global::std.bsg*)self;
	}

	internal static unsafe global::std.aqm* AsNodePairAllocatorFromAqz(global::std.aqz* self)
	{
		return (global::std.aqm*)self;
	}

	internal static unsafe global::std.PbIterator* AsPbIterator(global::std.OutputIterator* self)
	{
		return (global::std.PbIterator*)self;
	}

	internal static unsafe ulong GetOhMaxSize(global::std.PbIterator* allocator)
	{
		return 1152921504606846975uL;
	}

	internal static unsafe global::misc.oh* AllocateOhBlock(global::std.PbIterator* self, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 16uL;
		void* block;
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (global::misc.oh*)block;
	}

	internal static unsafe global::std.brt* AsBrtFromBuffer(global::std.NativeRecord71* self)
	{
		return (global::std.brt*)self;
	}

	internal static unsafe ulong GetXzMaxSizeA(global::std.brt* allocator)
	{
		return 1152921504606846975uL;
	}

	/// <summary>
	/// Uses the same sizes and thresholds as AllocateOhBlock, returning NativeMeshStruct storage.
	/// </summary>
	internal static unsafe global::misc.NativeMeshStruct* AllocateXzBlock(global::std.brt* self, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 16uL;
		void* block;
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (global::misc.NativeMeshStruct*)block;
	}

	internal static unsafe global::std.wq* AsWqFromFloat(global::std.NativeRecord69* self)
	{
		return (global::std.wq*)self;
	}

	internal static unsafe ulong GetFloatMaxSizeB(global::std.wq* allocator)
	{
		return 4611686018427387903uL;
	}

	internal static unsafe float* AllocateFloatBlock(global::std.wq* self, ulong _Count)
	{
		if (_Count > 4611686018427387903uL)
		{
			wqe();
		}
		ulong byteCount = _Count * 4uL;
		void* block;
		if (byteCount >= 4096)
		{
			block = xls(byteCount);
		}
		else if (byteCount != 0L)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (float*)block;
	}

	internal static unsafe global::std.PbIterator* AsPbIteratorFromContainer(global::std.VrContainer* self)
	{
		return (global::std.PbIterator*)self;
	}

	internal static unsafe global::std.brt* AsBrtFromBte(global::std.bte* self)
	{
		return (global::std.brt*)self;
	}

	internal static unsafe global::std.wq* AsWqFromXo(global::std.xo* self)
	{
		return (global::std.wq*)self;
	}

	internal static unsafe misc.fi.__l5.NativeAogHandle* ForwardAogHandle(misc.fi.__l5.NativeAogHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cadcam.MeshNativeRecord* ForwardMeshRecord(global::cadcam.MeshNativeRecord* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cadcam.MeshNativeRecord* MoveMeshRecord(global::cadcam.MeshNativeRecord* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.bqq* ForwardPointerArg(global::std.bqq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::misc.NativeMeshStruct* GetXzFromIterator(global::std.NativeBlock8Part99* _It)
	{
		return *(global::misc.NativeMeshStruct**)_It;
	}

	internal static unsafe global::std.amu* ForwardAmu(global::std.amu* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float* ForwardFloatPointer(float* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Has no effect on either position.
	/// </summary>
	internal static unsafe void NoOpRangeCopy(global::std.NativeBlock8Part105* _First, global::std.NativeBlock8Part105* _Last)
	{
	}

	internal static unsafe void NoOpItemRangeCopy(global::std.NativeBlock8Part125* _First, global::std.NativeBlock8Part125* _Last)
	{
	}

	/// <summary>
	/// Copies the raw node pointer from _UIt into the iterator without any check.
	/// </summary>
	internal static unsafe void AssignItemFromNodeIterator(global::std.NativeBlock8Part125* _It, global::cncsim.mwMachineItemNode** _UIt)
	{
		*(nint*)_It = *(nint*)_UIt;
	}

	internal static unsafe global::cncsim.mwStockNode* ForwardStockNodeArg(global::cncsim.mwStockNode* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.bqc* ForwardBqc(global::std.bqc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cncsim.mwGeometryNode* ForwardGeometryNode(global::cncsim.mwGeometryNode* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cncsim.mwGeometryNode* MoveGeometryNode(global::cncsim.mwGeometryNode* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.bqe* ForwardBqe(global::std.bqe* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cncsim.mwTransformationNode* ForwardTransformationNode(global::cncsim.mwTransformationNode* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::cncsim.mwTransformationNode* MoveTransformationNode(global::cncsim.mwTransformationNode* _Val)
	{
		return _Val;
	}

	internal static unsafe global::std.bqd* ForwardBqd(global::std.bqd* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the bool pointer stored at _It, without a null check.
	/// </summary>
	internal static unsafe bool* DereferenceFlagPointer(bool** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Frees one 72-byte block, the size AllocateStockNodeBlock reserves for a count of 1. The
	/// allocator is not read.
	/// </summary>
	internal static unsafe void FreeStockNodeBlock(global::std.bsa* _Al, global::std.bsl* _Ptr)
	{
		delete(_Ptr, 72uL);
	}

	/// <summary>
	/// Frees one 96-byte block, matching AllocateNodeBlock with a count of 1.
	/// </summary>
	internal static unsafe void FreeNodeBlock(global::std.bsd* _Al, global::std.bty* _Ptr)
	{
		delete(_Ptr, 96uL);
	}

	internal static unsafe global::std.AllocatorRef* ForwardAllocatorRef(global::std.AllocatorRef* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes [_First, _Last) and _Dest to acmo with self seen as an AllocatorRef, and returns
	/// acmo's result.
	/// </summary>
	internal static unsafe global::cncsim.mwStockNode* MoveStockNodeRange(global::std.NativeRecord64* self, global::cncsim.mwStockNode* _First, global::cncsim.mwStockNode* _Last, global::cncsim.mwStockNode* _Dest)
	{
		return (global::cncsim.mwStockNode*)acmo(_First, _Last, _Dest, (global::std.AllocatorRef*)self);
	}

	internal static unsafe global::std.SetAxesAllocatorBase* ForwardSetAxesAllocatorArg(global::std.SetAxesAllocatorBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.aqi* ForwardAqi(global::std.aqi* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the range and _Dest to acmr with self seen as aqi, and returns acmr's result.
	/// </summary>
	internal static unsafe global::std.app* MoveItemRangeWithTag(global::std.NativeRange24* self, global::std.app* _First, global::std.app* _Last, global::std.app* _Dest)
	{
		return (global::std.app*)acmr(_First, _Last, _Dest, (global::std.aqi*)self);
	}

	internal static unsafe global::std.PbIterator* ForwardPbIterator(global::std.PbIterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.AxisLimitViolationAllocator* ForwardVtArg(global::std.AxisLimitViolationAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.VvAllocator* ForwardVuArg(global::std.VvAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.TouchingInfoAllocator* ForwardVwArg(global::std.TouchingInfoAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.AllocatorTag* ForwardVxArg(global::std.AllocatorTag* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.WaAllocator* ForwardVzArg(global::std.WaAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.brt* ForwardBrt(global::std.brt* _Arg)
	{
		return _Arg;
	}

	internal static unsafe global::std.wq* ForwardWq(global::std.wq* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged, like the other Forward helpers.
	/// </summary>
	internal static unsafe global::std.bsb* ForwardBsbArg(global::std.bsb* _Arg)
	{
		return _Arg;
	}
}
