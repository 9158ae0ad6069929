/*
 * Provides the raw-pointer plumbing behind several native node containers for a machine
 * simulation: typed pointer casts, identity forwarders, range moves handed to shared routines, and
 * allocators sized from fixed element widths of 16, 32, 40 and 48 bytes. Each Allocate* and
 * Compute*ByteCount method first checks the count against the largest value whose product with its
 * element width still fits in 64 bits, and the matching Max* methods return that same limit.
 * Iterator helpers treat a handle as one stored pointer, compare it by address and step it by the
 * element width. The release and swap helpers have empty bodies, so they do no work.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reinterprets self as a range-move allocator and hands the three node pointers to ygg. The
    /// tag parameter is never read, and ygg's result is dropped; MoveNodeRange makes the same call
    /// and returns that result.
    /// </summary>
    internal static unsafe void MoveRangeWithAllocator(std.NativeRecord82* self, std.NodePointer* _First, std.NodePointer* _Last, std.NodePointer* _Dest, std.AllocatorSpecifier tag) {  ygg(_First, _Last, _Dest, (std.RangeMoveAllocatorBase*)self); }

    /// <summary>
    /// A pure pointer reinterpretation: the same address comes back under another type, and no
    /// memory is read, copied or checked. The other Cast* methods in this file work the same way.
    /// </summary>
    internal static unsafe std.ContainerAllocator* CastToRawBuffer(std.RawBufferHandle* self) {  return (std.ContainerAllocator*)self; }

    internal static unsafe std.MachineItemPointer* CastToMachineItemPointer(std.MachineItemSource* source)
    {
        return (std.MachineItemPointer*)source;
    }
    /// <summary>
    /// Reads the first 8 bytes of the handle as a pointer and returns that stored pointer, not the
    /// handle's own address. Unlike the Cast* helpers, it dereferences self, so self must point at
    /// readable memory.
    /// </summary>
    internal static unsafe misc.mwstring* ReadStringPointer(std.StringHandle* self)
    {
        return *(misc.mwstring**)self;
    }
    internal static unsafe cncsim.mwSimulationOptions* CastToSimulationOptions(std.NativeRecord05* _Tuple)
    {
        return (cncsim.mwSimulationOptions*)_Tuple;
    }
    internal static unsafe std.NativeRecord60* CastToNodeValue(std.NativeRecord07* _Tuple)
    {
        return (std.NativeRecord60*)_Tuple;
    }
    internal static unsafe misc.NativeEngineListener* CastToColorNodeValue(std.NativeRecord06* _Tuple)
    {
        return (misc.NativeEngineListener*)_Tuple;
    }
    /// <summary>
    /// Accepts every stock node without looking at it, so any search or filter given this predicate
    /// matches all nodes. U1 marshals the result as a single byte, 1 for true. The four AlwaysTrue*
    /// methods below behave the same way for their node types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueStockNodePredicate(cncsim.ep.__l2.StockNodePredicate* predicate, cncsim.mwStockNode* node) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueTransformationPredicate(cncsim.eu.__l2.TransformationPredicate* predicate, cncsim.mwTransformationNode* node) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueRotationAxisPredicate(cncsim.et.__l2.RotationAxisPredicate* predicate, cncsim.mwRotationAxisNode* node) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueTranslationAxisPredicate(cncsim.ev.__l2.TranslationPredicateA* predicate, cncsim.mwTranslationAxisNode* node) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueTranslationAxisCheck(cncsim.er.__l2.TranslationPredicateB* predicate, cncsim.mwTranslationAxisNode* node) => true;

    /// <summary>
    /// Identity forwarder: returns its argument unchanged. Every Forward* method in this file has
    /// this shape, whatever its pointer type, so these methods can be passed where a typed
    /// pass-through is expected without moving any data.
    /// </summary>
    internal static unsafe std.IteratorPointer* ForwardIteratorPointer(std.IteratorPointer* _Arg) {  return _Arg; }

    internal static unsafe std.IteratorPointer* ForwardIteratorPointerAlt(std.IteratorPointer* _Arg) {  return _Arg; }

    internal static unsafe std.IteratorPointer* ForwardNodePointer(std.IteratorPointer* _Ptr) {  return _Ptr; }

    internal static unsafe std.AllocatorPointer* ForwardAllocatorPointer(std.AllocatorPointer* _Arg) {  return _Arg; }

    internal static unsafe int* ForwardIntPointer(int* _Arg) {  return _Arg; }

    internal static unsafe std.NodePointer* ForwardNodeArgument(std.NodePointer* _Arg) {  return _Arg; }

    internal static unsafe std.NodePointer* ForwardNodeArgumentAlt(std.NodePointer* _Arg) {  return _Arg; }

    internal static unsafe std.NodePointer* ForwardNodePointerAlt(std.NodePointer* _Ptr) {  return _Ptr; }

    internal static unsafe std.ValueHandle* ForwardValueHandle(std.ValueHandle* _Val) {  return _Val; }

    internal static unsafe std.ConstIteratorPointer* ForwardConstIterator(std.ConstIteratorPointer* _Arg) {  return _Arg; }

    internal static unsafe std.SizeHandle* ForwardSizeHandle(std.SizeHandle* _Val) {  return _Val; }

    internal static unsafe std.SizeHandle* ForwardSizeHandleAlt(std.SizeHandle* _Val) {  return _Val; }

    internal static unsafe cncsim.mwMachineItemNode* ForwardMachineItemPointer(cncsim.mwMachineItemNode* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwMachineItemNode* ForwardMachineItemPointerAlt(cncsim.mwMachineItemNode* _Ptr) {  return _Ptr; }

    internal static unsafe std.MachineItemPointer* ForwardMachineItemArgument(std.MachineItemPointer* _Arg) {  return _Arg; }

    internal static unsafe std.MwIterator* ForwardNodeBase(std.MwIterator* _Val) {  return _Val; }

    /// <summary>
    /// Empty body: no element in the range is destroyed and nothing is freed. The other Release*
    /// range and node helpers here are also empty.
    /// </summary>
    internal static unsafe void ReleaseIteratorRange(std.IteratorPointer* _First, std.IteratorPointer* _Last, std.AllocatorPointer* _Al) { }

    internal static unsafe std.NativeBlock16Part08* ForwardBufferHandle(std.NativeBlock16Part08* _Val) {  return _Val; }

    /// <summary>
    /// Empty body, so the two containers are left exactly as they were.
    /// </summary>
    internal static unsafe void SwapPairValues(std.TdContainer* _Left, std.TdContainer* _Right) { }

    internal static unsafe void ReleaseNodeRange(std.NodePointer* _First, std.NodePointer* _Last, std.RangeMoveAllocatorBase* _Al) { }

    /// <summary>
    /// Converts a count of 16-byte elements into a byte count.
    /// </summary>
    internal static unsafe ulong ComputeNodeByteCount(ulong _Count)
    { // ensure multiplication doesn't wrap
        // 1152921504606846975 is 2^60 − 1, the largest count whose product with 16 fits in 64
        // bits. A count of 2^60 would give 2^64 and wrap to 0, so larger counts go to wqe first.
        if (_Count > 1152921504606846975ul) {
            wqe();
        }

        // For example, 3 elements give 3 × 16 = 48 bytes.
        return _Count * 16ul;
    }

    /// <summary>
    /// Reads the pointer stored in the iterator slot _It. The slot itself is not changed.
    /// </summary>
    internal static unsafe std.IteratorPointer* DereferenceIteratorPointer(std.IteratorPointer** _It) {  return *_It; }

    internal static unsafe std.NodePointer* DereferenceNodeIterator(std.NodePointer** _It) {  return *_It; }

    internal static unsafe void ReleaseListNodeTag(std.NativeBlock24Part64* self) { }

    internal static unsafe void ReleaseListNodeHandle(std.NativeBlock24Part65* self) { }

    /// <summary>
    /// Reinterprets the holder as a list node base and passes it to yis. ReleaseListNodeReleaser
    /// does the same for its own type.
    /// </summary>
    internal static unsafe void ReleaseListNodeHolder(std.ListNodeHolder* self) {  yis((std.ListNodeBase*)self); }

    internal static unsafe std.NodeReference* DereferenceIteratorHandle(std.IteratorHandle* self) {  return *(std.NodeReference**)self; }

    internal static unsafe std.NodeReference* ForwardNodeReference(std.NodeReference* _Ptr) {  return _Ptr; }

    /// <summary>
    /// Compares the two handles by the 8-byte address each one holds. The result is true only when
    /// they point at different nodes. CompareIteratorHandles is the exact opposite test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeReferenceNotEqual(std.NativeBlock8Part104* self, std.NativeBlock8Part104* _Right) {  return *(long*)self != *(long*)_Right; }

    /// <summary>
    /// Reinterprets self as an allocator pointer, forwards the range to yge, and returns whatever
    /// yge returns.
    /// </summary>
    internal static unsafe std.IteratorPointer* MoveIteratorRange(std.NativeRange24* self, std.IteratorPointer* _First, std.IteratorPointer* _Last, std.IteratorPointer* _Dest) {  return yge(_First, _Last, _Dest, (std.AllocatorPointer*)self); }

    internal static unsafe std.AllocatorPointer* ForwardAllocatorHandle(std.AllocatorPointer* self) {  return self; }

    internal static unsafe std.NodeBlock2* AllocateNodeBlocks(std.NodeAllocator2* self, ulong _Count)
    { // ensure multiplication doesn't wrap
        // 384307168202282325 is the floor of (2^64 − 1) / 48. Multiplied by 48 it gives
        // 18446744073709551600, which still fits in a ulong, while one more would overflow.
        // MaxNodeCountFactory and MaxNodeCountOfAllocator report the same limit.
        if (_Count > 384307168202282325ul) {
            wqe();
        }

        ulong _Size = _Count * 48ul;
        // Requests of 4096 bytes or more go to xls, and smaller nonzero ones go to @new. For
        // example, 85 blocks (4080 bytes) use @new and 86 blocks (4128 bytes) use xls. A count of
        // 0 returns null, so callers must accept null for empty requests.
        return (std.NodeBlock2*)(_Size >= 4096
            ? xls(_Size)
            : _Size != 0 ? @new(_Size) : null);
    }

    /// <summary>
    /// Same delegation to ygg as MoveRangeWithAllocator, but it returns ygg's result, which callers
    /// can use as the end of the destination range.
    /// </summary>
    internal static unsafe std.NodePointer* MoveNodeRange(std.NativeRecord82* self, std.NodePointer* _First, std.NodePointer* _Last, std.NodePointer* _Dest) {  return ygg(_First, _Last, _Dest, (std.RangeMoveAllocatorBase*)self); }

    internal static unsafe std.RangeMoveAllocatorBase* ForwardRangeAllocator(std.RangeMoveAllocatorBase* self) {  return self; }

    /// <summary>
    /// Copies the single 8-byte pointer from source into result and returns result so the call can
    /// be chained. The node itself is not copied.
    /// </summary>
    internal static unsafe std.IteratorHandle* CopyIteratorHandle(std.NativeRecord80* source, std.IteratorHandle* result) {  *(long*)result = *(long*)source; return result; }

    /// <summary>
    /// Passes self and the node reference to yhu and returns nothing.
    /// </summary>
    internal static unsafe void AssignContainerValue(std.NativeRecord80* self, std.NodeReference* _Val) {  yhu(self, _Val); }

    internal static unsafe std.ContainerAllocator* ForwardContainerAllocator(std.ContainerAllocator* self) {  return self; }

    internal static unsafe std.NativeRecord13* CastToColorPointer(std.NativeRecord06* self) {  return (std.NativeRecord13*)self; }

    internal static unsafe std.NativeRecord14* CastToValueWrapper(std.NativeRecord07* self) {  return (std.NativeRecord14*)self; }

    /// <summary>
    /// Writes a zero byte into the cell and returns it. Only one byte is touched.
    /// </summary>
    internal static unsafe std.BoolCell* ClearBoolCell(std.BoolCell* self) {  *(byte*)self = 0; return self; }

    internal static unsafe std.NativeRecord08* CastToOptionsValue(std.NativeRecord05* self) {  return (std.NativeRecord08*)self; }

    internal static unsafe misc.mwstring* ReadStringWrapper(std.StringWrapper* self) {  return *(misc.mwstring**)self; }

    /// <summary>
    /// Hands the machine-item range to yni, with self reinterpreted as its allocator. The result is
    /// dropped; the next method makes the same call and returns it.
    /// </summary>
    internal static unsafe void MoveMachineItemRange(std.NativeRecord59* self, cncsim.mwMachineItemNode* _First, cncsim.mwMachineItemNode* _Last, cncsim.mwMachineItemNode* _Dest) {  yni(_First, _Last, _Dest, (std.MachineItemPointer*)self); }

    internal static unsafe cncsim.mwMachineItemNode* MoveMachineItemRangeResult(std.NativeRecord59* self, cncsim.mwMachineItemNode* _First, cncsim.mwMachineItemNode* _Last, cncsim.mwMachineItemNode* _Dest) {  return yni(_First, _Last, _Dest, (std.MachineItemPointer*)self); }

    /// <summary>
    /// Reads the element base pointer from the first 8 bytes of self and adds _Pos times the
    /// 32-byte item width. Position 3, for example, lands 96 bytes past the base. _Pos is not
    /// checked against any size, so callers must keep it within the allocated count.
    /// </summary>
    internal static unsafe cncsim.mwMachineItemNode* MachineItemAtPosition(std.NativeRecord59* self, ulong _Pos) {  return (cncsim.mwMachineItemNode*)(*(byte**)self + _Pos * 32ul); }

    /// <summary>
    /// 576460752303423487 is 2^59 − 1, the largest count of 32-byte items whose byte size fits in
    /// 64 bits. It matches the check in AllocateMachineItems, so a count within this maximum passes
    /// that check.
    /// </summary>
    internal static unsafe ulong MaxMachineItemCount(std.NativeRecord59* self) {  return 576460752303423487ul; }

    /// <summary>
    /// Allocates uninitialized storage for _Count machine items of 32 bytes each, using the same
    /// size rules as AllocateNodeBlocks.
    /// </summary>
    internal static unsafe cncsim.mwMachineItemNode* AllocateMachineItems(std.MachineItemPointer* self, ulong _Count)
    { // ensure multiplication doesn't wrap
        // Counts above 2^59 − 1 would make _Count × 32 exceed 64 bits, so they go to wqe before
        // the multiplication.
        if (_Count > 576460752303423487ul) {
            wqe();
        }

        ulong _Size = _Count * 32ul;
        // 127 items (4064 bytes) use @new, and 128 items (exactly 4096 bytes) use xls because the
        // test is inclusive. Zero items return null.
        return (cncsim.mwMachineItemNode*)(_Size >= 4096
            ? xls(_Size)
            : _Size != 0 ? @new(_Size) : null);
    }

    internal static unsafe std.MachineItemPointer* ForwardMachineItemContainer(std.MachineItemPointer* self) {  return self; }

    internal static unsafe void ReleaseListNodeReleaser(std.ListNodeReleaser* self) {  yis((std.ListNodeBase*)self); }

    /// <summary>
    /// Stores the node pointer in the handle's first 8 bytes and returns the handle. Nothing is
    /// read from the node or the container.
    /// </summary>
    internal static unsafe std.IteratorHandle* AssignIteratorFromNode(std.IteratorHandle* self, std.NodeReference* node, std._Container_base0* container) {  *(std.NodeReference**)self = node; return self; }

    /// <summary>
    /// Equality of two iterator handles by the addresses they hold. It pairs with
    /// NodeReferenceNotEqual, for example when a loop stops as current equals end.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareIteratorHandles(std.NativeBlock8Part104* self, std.NativeBlock8Part104* _Right) {  return *(long*)self == *(long*)_Right; }

    /// <summary>
    /// Moves the stored pointer forward by 40 bytes, one element of the 40-byte nodes that
    /// AllocateContainerNodes hands out. After three steps a handle that started at the base points
    /// at base + 120. There is no end check, so the caller compares against the end handle.
    /// </summary>
    internal static unsafe std.NativeBlock8Part104* AdvanceIteratorByFortyBytes(std.NativeBlock8Part104* self) {  *(long*)self += 40L; return self; }

    /// <summary>
    /// Returns the node pointer the handle holds, not the handle's address.
    /// </summary>
    internal static unsafe std.NodeReference* ReadIteratorNode(std.NativeBlock8Part104* self) {  return *(std.NodeReference**)self; }

    /// <summary>
    /// Sets the handle to _Parg and returns it. Only the 8-byte pointer is written.
    /// </summary>
    internal static unsafe std.NativeBlock8Part104* AssignIteratorNode(std.NativeBlock8Part104* self, std.NodeReference* _Parg, std._Container_base0* _Pvector) {  *(std.NodeReference**)self = _Parg; return self; }

    /// <summary>
    /// Same 48-byte element limit as AllocateNodeBlocks.
    /// </summary>
    internal static unsafe ulong MaxNodeCountFactory(std.AllocatorFactory* self) {  return 384307168202282325ul; }

    internal static unsafe void ReleaseContainerRange(std.NativeRecord80* self, std.NodeReference* _First, std.NodeReference* _Last) { }

    internal static unsafe void MoveMachineItemRangeWithTag(std.NativeRecord59* self, cncsim.mwMachineItemNode* _First, cncsim.mwMachineItemNode* _Last, cncsim.mwMachineItemNode* _Dest, std.AllocatorSpecifier tag) {  yni(_First, _Last, _Dest, (std.MachineItemPointer*)self); }

    internal static unsafe ulong MaxMachineItemCountOfNode(std.MachineItemPointer* self) {  return 576460752303423487ul; }

    /// <summary>
    /// Empty body; neither handle changes.
    /// </summary>
    internal static unsafe void SwapIteratorValues(std.NativeBlock8Part104* self, std.NativeBlock8Part104* _Right) { }

    /// <summary>
    /// Reinterprets the factory as a node allocator without reading it, so both types must share
    /// one layout for later calls to work.
    /// </summary>
    internal static unsafe std.NodeAllocator2* CastToNodeAllocator(std.AllocatorFactory* self) {  return (std.NodeAllocator2*)self; }

    internal static unsafe ulong MaxNodeCountOfAllocator(std.NodeAllocator2* self) {  return 384307168202282325ul; }

    internal static unsafe std.NodeAllocator2* CastToNodeAllocatorFromSource(std.AllocatorSource* self) {  return (std.NodeAllocator2*)self; }

    internal static unsafe int* ForwardIntArgument(int* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwMachineItemNode* ForwardMachineItemArgumentAlt(cncsim.mwMachineItemNode* _Arg) {  return _Arg; }

    internal static unsafe int* ForwardIntArgumentAlt(int* _Arg) {  return _Arg; }

    internal static unsafe bool* ForwardBoolArgument(bool* _Arg) {  return _Arg; }

    internal static unsafe std.NativeRecord08* ForwardOptionsArgument(std.NativeRecord08* _Arg) {  return _Arg; }

    /// <summary>
    /// Reinterprets both records as simulation options and passes destination then source to aipa.
    /// Returning self allows chained assignments.
    /// </summary>
    internal static unsafe std.NativeRecord08* AssignOptionsValue(std.NativeRecord08* self, std.NativeRecord08* _Right) {  aipa((cncsim.mwSimulationOptions*)self, (cncsim.mwSimulationOptions*)_Right); return self; }

    internal static unsafe misc.mwstring* ForwardStringArgument(misc.mwstring* _Arg) {  return _Arg; }

    internal static unsafe misc.mwstring* ForwardStringValue(misc.mwstring* _Val) {  return _Val; }

    internal static unsafe float* ForwardFloatArgument(float* _Arg) {  return _Arg; }

    internal static unsafe misc.mwColor* ForwardColorArgument(misc.mwColor* _Arg) {  return _Arg; }

    /// <summary>
    /// Calls the one-argument aioz on self viewed as simulation options. AssignOptionsFromExactArgs
    /// and AssignOptionsFromArg call the two-argument form instead.
    /// </summary>
    internal static unsafe std.NativeRecord08* ResetOptionsValue(std.NativeRecord08* self) {  aioz((cncsim.mwSimulationOptions*)self); return self; }

    internal static unsafe cncsim.mwSimulationOptions* ForwardSimulationOptions(cncsim.mwSimulationOptions* _Arg) {  return _Arg; }

    internal static unsafe std.NativeRecord60* ForwardNodeValueArgument(std.NativeRecord60* _Arg) {  return _Arg; }

    internal static unsafe std.NativeRecord14* ForwardValueWrapperArgument(std.NativeRecord14* _Arg) {  return _Arg; }

    /// <summary>
    /// Reinterprets both wrappers as the inner node-value record and passes them to yop,
    /// destination first. It then returns self.
    /// </summary>
    internal static unsafe std.NativeRecord14* AssignValueWrapper(std.NativeRecord14* self, std.NativeRecord14* _Right) {  yop((std.NativeRecord60*)self, (std.NativeRecord60*)_Right); return self; }

    internal static unsafe misc.NativeEngineListener* ForwardColorNodeValue(misc.NativeEngineListener* _Arg) {  return _Arg; }

    internal static unsafe std.NativeRecord13* ForwardColorPointerArgument(std.NativeRecord13* _Arg) {  return _Arg; }

    /// <summary>
    /// Same pattern as AssignValueWrapper, but through ypj on the engine-listener view of both
    /// records.
    /// </summary>
    internal static unsafe std.NativeRecord13* AssignColorPointer(std.NativeRecord13* self, std.NativeRecord13* _Right) {  ypj((misc.NativeEngineListener*)self, (misc.NativeEngineListener*)_Right); return self; }

    internal static unsafe int* ForwardIntPointerAlt(int* _Arg) {  return _Arg; }

    internal static unsafe std.AllocatorPointer* ForwardAllocatorArgument(std.AllocatorPointer* _Arg) {  return _Arg; }

    /// <summary>
    /// Stores the int pointer itself, not the int it points to, in self's first 8 bytes. A later
    /// change to the int is seen through the cell.
    /// </summary>
    internal static unsafe std.NativeRecord11* AssignIntCellWrapper(std.NativeRecord11* self, int* value) {  *(int**)self = value; return self; }

    internal static unsafe std.SharedHandle* ForwardCoreBase(std.SharedHandle* self) {  return self; }

    internal static unsafe std.NativeRecord10* AssignIntCellPointer(std.NativeRecord10* self, int* value) {  *(int**)self = value; return self; }

    /// <summary>
    /// Passes the block pointer to delete with a size of 48, the size of one NodeBlock2. The
    /// allocator argument is not read.
    /// </summary>
    internal static unsafe void DeallocateNodeBlock(std.NodeAllocator2* _Al, std.NodeBlock2* _Ptr) {  delete((void*)_Ptr, 48ul); }

    internal static unsafe std.ConstIteratorPointer* ForwardIteratorAlt(std.ConstIteratorPointer* _Arg) {  return _Arg; }

    internal static unsafe std.MachineItemPointer* ForwardMachineItemAlt(std.MachineItemPointer* _Arg) {  return _Arg; }

    internal static unsafe std.CompareHandle* ForwardCompareHandle(std.CompareHandle* _Arg) {  return _Arg; }

    internal static unsafe std._Zero_then_variadic_args_t* ForwardZeroArgsTag(std._Zero_then_variadic_args_t* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwTranslationAxisNode* ForwardTranslationAxisPointer(cncsim.mwTranslationAxisNode* _Ptr) {  return _Ptr; }

    internal static unsafe cncsim.mwStockNode* ForwardStockNodePointer(cncsim.mwStockNode* _Ptr) {  return _Ptr; }

    internal static unsafe cncsim.mwMachineGeometryNode* ForwardMachineGeometryPointer(cncsim.mwMachineGeometryNode* _Ptr) {  return _Ptr; }

    /// <summary>
    /// Copies the pointer value from one slot to the other. Neither block is touched, and both
    /// slots end up naming the same block.
    /// </summary>
    internal static unsafe void AssignNodeBlockPointer(std.NodeBlock2** _Obj, std.NodeBlock2** source) {  *_Obj = *source; }

    internal static unsafe std.NodeReference* ForwardNodeReferenceAlt(std.NodeReference* _Ptr) {  return _Ptr; }

    internal static unsafe cncsim.mwNodePair* ForwardNodePairPointer(cncsim.mwNodePair* _Ptr) {  return _Ptr; }

    /// <summary>
    /// Empty body: the slot and the block it names are left as they are.
    /// </summary>
    internal static unsafe void ReleaseNodeBlockPointer(std.NodeBlock2** _Obj) { }

    internal static unsafe std.PointerCell* ForwardPointerCell(std.PointerCell* _Val) {  return _Val; }

    internal static unsafe void ReleaseGeometryPointer(std.NodeAllocator2* allocator, std.PointerCell* _Ptr) { }

    /// <summary>
    /// Swaps in a new block pointer and returns the previous one. The old pointer is returned
    /// rather than freed, so it stays the caller's to deal with. The new value arrives as void* and
    /// is cast on store.
    /// </summary>
    internal static unsafe std.NodeBlock2* ExchangeNodeBlockPointer(std.NodeBlock2** _Val, void** _New_val) {  std.NodeBlock2* returnValue = *_Val; *_Val = (std.NodeBlock2*)*_New_val; return returnValue; }

    internal static unsafe std.GeometryAllocator* ForwardAllocatorSource(std.GeometryAllocator* _Arg) {  return _Arg; }

    /// <summary>
    /// Byte count for 48-byte blocks, with the same limit as AllocateNodeBlocks.
    /// </summary>
    internal static unsafe ulong ComputeNodeBlockByteCount(ulong _Count)
    { // ensure multiplication doesn't wrap
        // 384307168202282325 × 48 = 18446744073709551600, the largest multiple of 48 that fits in
        // 64 bits.
        if (_Count > 384307168202282325ul) {
            wqe();
        }

        // For example, 10 blocks give 480 bytes.
        return _Count * 48ul;
    }

    internal static unsafe std.SizeCell* ForwardSizeCell(std.SizeCell* _Val) {  return _Val; }

    internal static unsafe std.NodeReference* ForwardNodeReferenceBeta(std.NodeReference* _Arg) {  return _Arg; }

    internal static unsafe std.NodeReference* ForwardNodeReferenceGamma(std.NodeReference* _Arg) {  return _Arg; }

    internal static unsafe std.StringHandle* ForwardStringHandle(std.StringHandle* _Arg) {  return _Arg; }

    /// <summary>
    /// Reads the machine-item pointer stored at _It.
    /// </summary>
    internal static unsafe cncsim.mwMachineItemNode* DereferenceMachineItemIterator(cncsim.mwMachineItemNode** _It) {  return *_It; }

    /// <summary>
    /// Byte count for 32-byte machine items, with the same limit as MaxMachineItemCount.
    /// </summary>
    internal static unsafe ulong ComputeMachineItemByteCount(ulong _Count)
    { // ensure multiplication doesn't wrap
        // 2^59 − 1 is the largest count for which the product with 32 fits in 64 bits.
        if (_Count > 576460752303423487ul) {
            wqe();
        }

        // For example, 5 items give 160 bytes.
        return _Count * 32ul;
    }

    /// <summary>
    /// Passes the geometry node to ynz together with the owning record.
    /// </summary>
    internal static unsafe void AddGeometryNodeValue(std.NativeRecord58* self, cncsim.mwMachineGeometryNode* _Val) {  ynz(self, _Val); }

    internal static unsafe std.GeometryAllocator* ForwardGeometryAllocator(std.GeometryAllocator* self) {  return self; }

    internal static unsafe std.NativeBlock16Part08* CastToBufferHandle(std.AllocatorFactory* self) {  return (std.NativeBlock16Part08*)self; }

    internal static unsafe std.CompareHandle* CastToCompareHandle(std.AllocatorFactory* self) {  return (std.CompareHandle*)self; }

    internal static unsafe std.NodeAllocator2* ForwardNodeAllocator(std.NodeAllocator2* self) {  return self; }

    /// <summary>
    /// Hands the 40-byte node range to yro, with self viewed as the container allocator. The result
    /// is dropped; MoveContainerRangeResult returns it.
    /// </summary>
    internal static unsafe void MoveContainerRange(std.NativeRecord80* self, std.NodeReference* _First, std.NodeReference* _Last, std.NodeReference* _Dest) {  yro(_First, _Last, _Dest, (std.ContainerAllocator*)self); }

    internal static unsafe std.NodeReference* MoveContainerRangeResult(std.NativeRecord80* self, std.NodeReference* _First, std.NodeReference* _Last, std.NodeReference* _Dest) {  return yro(_First, _Last, _Dest, (std.ContainerAllocator*)self); }

    /// <summary>
    /// 461168601842738790 is the floor of (2^64 − 1) / 40. Times 40 it gives 18446744073709551600.
    /// AllocateContainerNodes rejects counts above this same value.
    /// </summary>
    internal static unsafe ulong MaxContainerCount(std.NativeRecord80* self) {  return 461168601842738790ul; }

    /// <summary>
    /// Allocates uninitialized storage for _Count 40-byte node references.
    /// </summary>
    internal static unsafe std.NodeReference* AllocateContainerNodes(std.ContainerAllocator* self, ulong _Count)
    { // ensure multiplication doesn't wrap
        // Counts above this limit would overflow _Count × 40, so they go to wqe before the
        // multiplication.
        if (_Count > 461168601842738790ul) {
            wqe();
        }

        ulong _Size = _Count * 40ul;
        // 102 nodes (4080 bytes) use @new and 103 nodes (4120 bytes) use xls. Zero nodes return
        // null. AdvanceIteratorByFortyBytes walks memory laid out in this 40-byte stride.
        return (std.NodeReference*)(_Size >= 4096
            ? xls(_Size)
            : _Size != 0 ? @new(_Size) : null);
    }

    internal static unsafe std.SharedHandle* CastToCoreBase(std.NativeRecord13* self) {  return (std.SharedHandle*)self; }

    internal static unsafe std.SharedHandle* CastToCoreBaseFromValue(std.NativeRecord14* self) {  return (std.SharedHandle*)self; }

    /// <summary>
    /// Calls the one-argument aioz on the holder viewed as simulation options, as ResetOptionsValue
    /// does for its own type.
    /// </summary>
    internal static unsafe std.NativeBlock136Part14* ResetOptionsHolder(std.NativeBlock136Part14* self) {  aioz((cncsim.mwSimulationOptions*)self); return self; }

    internal static unsafe std.SharedHandle* CastToCoreBaseFromOptions(std.NativeRecord08* self) {  return (std.SharedHandle*)self; }

    /// <summary>
    /// Strict less-than on the two pointed-to ints. Left 2 and right 5 give true, and two equal
    /// values give false, so equal keys never order before each other.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LessThanCompareHandle(std.CompareHandle* self, int* _Left, int* _Right) {  return *_Left < *_Right; }

    /// <summary>
    /// Empty body; no geometry node in the range is destroyed.
    /// </summary>
    internal static unsafe void ReleaseGeometryRange(std.NativeRecord58* self, cncsim.mwMachineGeometryNode* _First, cncsim.mwMachineGeometryNode* _Last) { }

    internal static unsafe std.CompareHandle* CastToCompareHandleFromBase(std.CompareBase* self) {  return (std.CompareHandle*)self; }

    internal static unsafe std.ContainerAllocator* CastToContainerAllocator(std.NativeRecord80* self) {  return (std.ContainerAllocator*)self; }

    /// <summary>
    /// Same call as MoveContainerRange, taking an allocator tag as an extra parameter that is not
    /// read.
    /// </summary>
    internal static unsafe void MoveContainerRangeWithTag(std.NativeRecord80* self, std.NodeReference* _First, std.NodeReference* _Last, std.NodeReference* _Dest, std.AllocatorSpecifier tag) {  yro(_First, _Last, _Dest, (std.ContainerAllocator*)self); }

    /// <summary>
    /// Reports the same 40-byte element limit as MaxContainerCount.
    /// </summary>
    internal static unsafe ulong MaxContainerCountOfAllocator(std.ContainerAllocator* self) {  return 461168601842738790ul; }

    internal static unsafe std.ContainerAllocator* CastToContainerAllocatorFromFactory(std.RawBufferHandle* self) {  return (std.ContainerAllocator*)self; }

    internal static unsafe cncsim.mwSimulationOptions* ForwardSimulationOptionsAlt(cncsim.mwSimulationOptions* _Arg) {  return _Arg; }

    internal static unsafe std.SharedHandle* ForwardCoreBaseAlt(std.SharedHandle* _Arg) {  return _Arg; }

    /// <summary>
    /// Passes destination _Obj and then source to aqnp. Whether the characters are duplicated
    /// depends on aqnp.
    /// </summary>
    internal static unsafe void CopyStringWrapper(misc.mwstring* _Obj, misc.mwstring* source) {  aqnp(_Obj, source); }

    internal static unsafe misc.NativeEngineListener* ForwardColorNodeValueAlt(misc.NativeEngineListener* _Arg) {  return _Arg; }

    internal static unsafe cncsim.ep.__l2.StockNodePredicate* ForwardStockPredicate(cncsim.ep.__l2.StockNodePredicate* _Arg) {  return _Arg; }

    /// <summary>
    /// Empty body; the node is left untouched.
    /// </summary>
    internal static unsafe void ReleaseMachineItemNode(cncsim.mwMachineItemNode* node, std.TagTwo tag) { }

    internal static unsafe cncsim.mwRotationAxisNode* ForwardRotationAxisNode2(cncsim.mwRotationAxisNode* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwSpindleState* ForwardSpindleState(cncsim.mwSpindleState* _Arg) {  return _Arg; }

    internal static unsafe cncsim.er.__l2.TranslationPredicateB* ForwardTranslationPredicateB(cncsim.er.__l2.TranslationPredicateB* _Arg) {  return _Arg; }

    /// <summary>
    /// Reinterprets the cell's own address as int*. It does not read a pointer stored inside the
    /// cell, unlike the Read* and Dereference* helpers.
    /// </summary>
    internal static unsafe int* CastToIntPointerFromCell(std.PointerCell* _Val) {  return (int*)_Val; }

    internal static unsafe std.NodeBlock2** ForwardNodeBlockPointer(std.NodeBlock2** _Arg) {  return _Arg; }

    /// <summary>
    /// Stores the given int pointer in the cell and returns the cell. The pointed-to int is not
    /// read.
    /// </summary>
    internal static unsafe std.NativeRecord11* AssignIntCellFromPointer(std.NativeRecord11* self, int* _This_arg) {  *(int**)self = _This_arg; return self; }

    internal static unsafe std.piecewise_construct_t* ForwardPiecewiseTag(std.piecewise_construct_t* _Arg) {  return _Arg; }

    internal static unsafe std.NativeRecord11* ForwardIntCell(std.NativeRecord11* _Arg) {  return _Arg; }

    /// <summary>
    /// Copies the block pointer held in source into _Obj, like AssignNodeBlockPointer.
    /// </summary>
    internal static unsafe void AssignNodeBlockFromPointer(std.NodeBlock2** _Obj, std.NodeBlock2** source) {  *_Obj = *source; }

    internal static unsafe std.NodeBlock2** ForwardNodeBlockPointerAlt(std.NodeBlock2** _Arg) {  return _Arg; }

    internal static unsafe std.NativeRecord10* AssignIntCellWrapperFromPointer(std.NativeRecord10* self, int* _This_arg) {  *(int**)self = _This_arg; return self; }

    internal static unsafe std.NativeRecord10* ForwardIntCellWrapper(std.NativeRecord10* _Arg) {  return _Arg; }

    /// <summary>
    /// Typed form of ExchangeNodeBlockPointer. It returns the old pointer and stores the pointer
    /// read from _New_val.
    /// </summary>
    internal static unsafe std.NodeBlock2* ExchangeNodeBlockPointers(std.NodeBlock2** _Val, std.NodeBlock2** _New_val) {  std.NodeBlock2* returnValue = *_Val; *_Val = *_New_val; return returnValue; }

    /// <summary>
    /// Same as DeallocateNodeBlock: frees via delete with the 48-byte block size.
    /// </summary>
    internal static unsafe void DeallocateNodeBlockAlt(std.NodeAllocator2* _Al, std.NodeBlock2* _Ptr) {  delete((void*)_Ptr, 48ul); }

    internal static unsafe std.NodeBlock2** ForwardNodeBlockPointerBeta(std.NodeBlock2** _Val) {  return _Val; }

    internal static unsafe std.GeometryAllocator* ForwardNodeValueCell(std.GeometryAllocator* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwMachineItemNode* ForwardMachineItemNodeAlt(cncsim.mwMachineItemNode* _Arg) {  return _Arg; }

    internal static unsafe std.TranslationAllocator* ForwardTranslationAllocatorArg(std.TranslationAllocator* _Arg) {  return _Arg; }

    internal static unsafe std.AllocatorRef* ForwardStockAllocatorArg(std.AllocatorRef* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwMachineGeometryNode* ForwardGeometryNodeA(cncsim.mwMachineGeometryNode* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwMachineGeometryNode* ForwardGeometryNodeB(cncsim.mwMachineGeometryNode* _Arg) {  return _Arg; }

    internal static unsafe std.NativeBlock16Part08* ForwardBufferHandleAlt(std.NativeBlock16Part08* _Val) {  return _Val; }

    /// <summary>
    /// Reads the 40-byte node reference stored at _It.
    /// </summary>
    internal static unsafe std.NodeReference* DereferenceContainerIterator(std.NodeReference** _It) {  return *_It; }

    /// <summary>
    /// Byte count for 40-byte nodes, with the same limit as MaxContainerCount.
    /// </summary>
    internal static unsafe ulong ComputeContainerByteCount(ulong _Count)
    { // ensure multiplication doesn't wrap
        if (_Count > 461168601842738790ul) {
            wqe();
        }

        // For example, 7 nodes give 280 bytes.
        return _Count * 40ul;
    }

    internal static unsafe std.NativeRecord60* ForwardNodeValueAlt(std.NativeRecord60* _Val) {  return _Val; }

    /// <summary>
    /// Empty body; neither argument changes.
    /// </summary>
    internal static unsafe void SwapAllocatorValues(std.ConstIteratorPointer* _Left, std.ConstIteratorPointer* _Right) { }

    /// <summary>
    /// Passes a single translation-axis node to ysa together with the owning record.
    /// </summary>
    internal static unsafe void MoveTranslationAxisRange(std.NativeRecord68* self, cncsim.mwTranslationAxisNode* _Val) {  ysa(self, _Val); }

    internal static unsafe std.TranslationAllocator* ForwardTranslationAllocator(std.TranslationAllocator* self) {  return self; }

    /// <summary>
    /// Passes a single stock node to ysf together with the owning record.
    /// </summary>
    internal static unsafe void MoveStockRange(std.NativeRecord64* self, cncsim.mwStockNode* _Val) {  ysf(self, _Val); }

    internal static unsafe std.AllocatorRef* ForwardStockAllocator(std.AllocatorRef* self) {  return self; }

    /// <summary>
    /// Hands the geometry range to ytx, with self viewed as the geometry allocator. The result is
    /// dropped; the next method returns it.
    /// </summary>
    internal static unsafe void MoveGeometryRange(std.NativeRecord58* self, cncsim.mwMachineGeometryNode* _First, cncsim.mwMachineGeometryNode* _Last, cncsim.mwMachineGeometryNode* _Dest) {  ytx(_First, _Last, _Dest, (std.GeometryAllocator*)self); }

    internal static unsafe cncsim.mwMachineGeometryNode* MoveGeometryRangeResult(std.NativeRecord58* self, cncsim.mwMachineGeometryNode* _First, cncsim.mwMachineGeometryNode* _Last, cncsim.mwMachineGeometryNode* _Dest) {  return ytx(_First, _Last, _Dest, (std.GeometryAllocator*)self); }

    /// <summary>
    /// Same 2^59 − 1 limit that AllocateGeometryNodes enforces for 32-byte geometry nodes.
    /// </summary>
    internal static unsafe ulong MaxGeometryCount(std.NativeRecord58* self) {  return 576460752303423487ul; }

    /// <summary>
    /// Allocates uninitialized storage for _Count 32-byte geometry nodes.
    /// </summary>
    internal static unsafe cncsim.mwMachineGeometryNode* AllocateGeometryNodes(std.GeometryAllocator* self, ulong _Count)
    { // ensure multiplication doesn't wrap
        // Counts above 2^59 − 1 go to wqe before the multiplication.
        if (_Count > 576460752303423487ul) {
            wqe();
        }

        ulong _Size = _Count * 32ul;
        // The split matches AllocateMachineItems: below 4096 bytes uses @new, 4096 or more uses
        // xls, and zero returns null.
        return (cncsim.mwMachineGeometryNode*)(_Size >= 4096
            ? xls(_Size)
            : _Size != 0 ? @new(_Size) : null);
    }

    internal static unsafe std.ConstIteratorPointer* ForwardAllocatorPointerAlt(std.ConstIteratorPointer* self) {  return self; }

    /// <summary>
    /// Empty body, as is ReleaseStockRange below.
    /// </summary>
    internal static unsafe void ReleaseTranslationRange(std.NativeRecord68* self, cncsim.mwTranslationAxisNode* _First, cncsim.mwTranslationAxisNode* _Last) { }

    internal static unsafe void ReleaseStockRange(std.NativeRecord64* self, cncsim.mwStockNode* _First, cncsim.mwStockNode* _Last) { }

    internal static unsafe std.GeometryAllocator* CastToGeometryAllocator(std.NativeRecord58* self) {  return (std.GeometryAllocator*)self; }

    /// <summary>
    /// Same call to ytx as MoveGeometryRange, taking an allocator tag as an extra parameter that is
    /// not read.
    /// </summary>
    internal static unsafe void MoveGeometryRangeWithTag(std.NativeRecord58* self, cncsim.mwMachineGeometryNode* _First, cncsim.mwMachineGeometryNode* _Last, cncsim.mwMachineGeometryNode* _Dest, std.AllocatorSpecifier tag) {  ytx(_First, _Last, _Dest, (std.GeometryAllocator*)self); }

    internal static unsafe ulong MaxGeometryCountOfAllocator(std.GeometryAllocator* self) {  return 576460752303423487ul; }

    internal static unsafe std.GeometryAllocator* CastToGeometryAllocatorFromFactory(std.GeometryFactory* self) {  return (std.GeometryAllocator*)self; }

    /// <summary>
    /// Calls the two-argument aioz with self as the destination and _This_arg as the source. The
    /// _Exact_args_t tag parameter is not read.
    /// </summary>
    internal static unsafe std.NativeRecord08* AssignOptionsFromExactArgs(std.NativeRecord08* self, std._Exact_args_t tag, cncsim.mwSimulationOptions* _This_arg) {  aioz((cncsim.mwSimulationOptions*)self, _This_arg); return self; }

    /// <summary>
    /// Copies exactly one byte, so the cell receives whatever byte the source bool holds.
    /// </summary>
    internal static unsafe std.BoolCell* AssignBoolCell(std.BoolCell* self, bool* _Arg) {  *(byte*)self = *(byte*)_Arg; return self; }

    /// <summary>
    /// Passes self, viewed as the node-value record, and _This_arg to xxa. The tag parameter is not
    /// read.
    /// </summary>
    internal static unsafe std.NativeRecord14* AssignValueWrapperFromExactArgs(std.NativeRecord14* self, std._Exact_args_t tag, std.NativeRecord60* _This_arg) {  xxa((std.NativeRecord60*)self, _This_arg); return self; }

    /// <summary>
    /// Passes self, viewed as the engine listener, and _This_arg to ypi. The tag parameter is not
    /// read.
    /// </summary>
    internal static unsafe std.NativeRecord13* AssignColorFromExactArgs(std.NativeRecord13* self, std._Exact_args_t tag, misc.NativeEngineListener* _This_arg) {  ypi((misc.NativeEngineListener*)self, _This_arg); return self; }

    /// <summary>
    /// Empty body, like ReleaseMachineItemNode; the three methods that follow are the same.
    /// </summary>
    internal static unsafe void ReleaseMachineItemNodeA(cncsim.mwMachineItemNode* node, std.TagTwo tag) { }

    internal static unsafe void ReleaseMachineItemNodeB(cncsim.mwMachineItemNode* node, std.TagTwo tag) { }

    internal static unsafe void ReleaseMachineItemNodeC(cncsim.mwMachineItemNode* node, std.TagTwo tag) { }

    internal static unsafe void ReleaseMachineItemNodeD(cncsim.mwMachineItemNode* node, std.TagTwo tag) { }

    /// <summary>
    /// Stores the int pointer in the cell; the tag parameter is not read.
    /// </summary>
    internal static unsafe std.NativeRecord11* AssignIntCellFromExactArgs(std.NativeRecord11* self, std._Exact_args_t tag, int* _This_arg) {  *(int**)self = _This_arg; return self; }

    internal static unsafe std.NodeBlock2** ForwardNodeBlockPointerGamma(std.NodeBlock2** _Arg) {  return _Arg; }

    /// <summary>
    /// Stores the int pointer in the wrapper cell; the tag parameter is not read.
    /// </summary>
    internal static unsafe std.NativeRecord10* AssignIntCellWrapperFromExactArgs(std.NativeRecord10* self, std._Exact_args_t tag, int* _This_arg) {  *(int**)self = _This_arg; return self; }

    internal static unsafe std.TranslationAllocator* ForwardTranslationAllocatorAlt(std.TranslationAllocator* _Arg) {  return _Arg; }

    internal static unsafe std.AllocatorRef* ForwardStockAllocatorAlt(std.AllocatorRef* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwTranslationAxisNode* ForwardTranslationNodeA(cncsim.mwTranslationAxisNode* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwTranslationAxisNode* ForwardTranslationNodeB(cncsim.mwTranslationAxisNode* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwStockNode* ForwardStockNodeA(cncsim.mwStockNode* _Arg) {  return _Arg; }

    internal static unsafe cncsim.mwStockNode* ForwardStockNodeB(cncsim.mwStockNode* _Arg) {  return _Arg; }

    /// <summary>
    /// Reads the geometry node pointer stored at _It.
    /// </summary>
    internal static unsafe cncsim.mwMachineGeometryNode* DereferenceGeometryIterator(cncsim.mwMachineGeometryNode** _It) {  return *_It; }

    /// <summary>
    /// Hands the translation-axis range to yvf, with self viewed as its allocator. The result is
    /// dropped; the next method returns it.
    /// </summary>
    internal static unsafe void MoveTranslationAxisRangeWithTarget(std.NativeRecord68* self, cncsim.mwTranslationAxisNode* _First, cncsim.mwTranslationAxisNode* _Last, cncsim.mwTranslationAxisNode* _Dest) {  yvf(_First, _Last, _Dest, (std.TranslationAllocator*)self); }

    internal static unsafe cncsim.mwTranslationAxisNode* MoveTranslationAxisRangeResult(std.NativeRecord68* self, cncsim.mwTranslationAxisNode* _First, cncsim.mwTranslationAxisNode* _Last, cncsim.mwTranslationAxisNode* _Dest) {  return yvf(_First, _Last, _Dest, (std.TranslationAllocator*)self); }

    /// <summary>
    /// Same 2^59 − 1 limit for 32-byte translation-axis nodes that AllocateTranslationAxisNodes
    /// checks.
    /// </summary>
    internal static unsafe ulong MaxTranslationAxisCount(std.NativeRecord68* self) {  return 576460752303423487ul; }

    /// <summary>
    /// Allocates uninitialized storage for _Count 32-byte translation-axis nodes.
    /// </summary>
    internal static unsafe cncsim.mwTranslationAxisNode* AllocateTranslationAxisNodes(std.TranslationAllocator* self, ulong _Count)
    { // ensure multiplication doesn't wrap
        // Counts above 2^59 − 1 go to wqe before the multiplication.
        if (_Count > 576460752303423487ul) {
            wqe();
        }

        ulong _Size = _Count * 32ul;
        // Below 4096 bytes uses @new, 4096 or more uses xls, and zero returns null. For example,
        // 200 nodes (6400 bytes) go to xls.
        return (cncsim.mwTranslationAxisNode*)(_Size >= 4096
            ? xls(_Size)
            : _Size != 0 ? @new(_Size) : null);
    }

    /// <summary>
    /// Hands the stock range to yvh, with self viewed as its allocator. The result is dropped;
    /// MoveStockRangeResult returns it.
    /// </summary>
    internal static unsafe void MoveStockRangeWithTarget(std.NativeRecord64* self, cncsim.mwStockNode* _First, cncsim.mwStockNode* _Last, cncsim.mwStockNode* _Dest) {  yvh(_First, _Last, _Dest, (std.AllocatorRef*)self); }

    internal static unsafe cncsim.mwStockNode* MoveStockRangeResult(std.NativeRecord64* self, cncsim.mwStockNode* _First, cncsim.mwStockNode* _Last, cncsim.mwStockNode* _Dest) {  return yvh(_First, _Last, _Dest, (std.AllocatorRef*)self); }

    /// <summary>
    /// Same 2^59 − 1 limit that AllocateStockNodes checks for 32-byte stock nodes.
    /// </summary>
    internal static unsafe ulong MaxStockCount(std.NativeRecord64* self) {  return 576460752303423487ul; }

    /// <summary>
    /// Allocates uninitialized storage for _Count 32-byte stock nodes.
    /// </summary>
    internal static unsafe cncsim.mwStockNode* AllocateStockNodes(std.AllocatorRef* self, ulong _Count)
    { // ensure multiplication doesn't wrap
        // Counts above 2^59 − 1 go to wqe before the multiplication.
        if (_Count > 576460752303423487ul) {
            wqe();
        }

        ulong _Size = _Count * 32ul;
        // Same size split as the other 32-byte allocators. For example, 10 nodes (320 bytes) use
        // @new.
        return (cncsim.mwStockNode*)(_Size >= 4096
            ? xls(_Size)
            : _Size != 0 ? @new(_Size) : null);
    }

    internal static unsafe std.TranslationAllocator* CastToTranslationAllocator(std.NativeRecord68* self) {  return (std.TranslationAllocator*)self; }

    /// <summary>
    /// Same call to yvf as MoveTranslationAxisRangeWithTarget, taking an allocator tag as an extra
    /// parameter that is not read.
    /// </summary>
    internal static unsafe void MoveTranslationRangeWithTag(std.NativeRecord68* self, cncsim.mwTranslationAxisNode* _First, cncsim.mwTranslationAxisNode* _Last, cncsim.mwTranslationAxisNode* _Dest, std.AllocatorSpecifier tag) {  yvf(_First, _Last, _Dest, (std.TranslationAllocator*)self); }

    internal static unsafe ulong MaxTranslationAllocatorCount(std.TranslationAllocator* self) {  return 576460752303423487ul; }

    internal static unsafe std.AllocatorRef* CastToStockAllocator(std.NativeRecord64* self) {  return (std.AllocatorRef*)self; }

    /// <summary>
    /// Same call to yvh as MoveStockRangeWithTarget, taking an allocator tag as an extra parameter
    /// that is not read.
    /// </summary>
    internal static unsafe void MoveStockRangeWithTag(std.NativeRecord64* self, cncsim.mwStockNode* _First, cncsim.mwStockNode* _Last, cncsim.mwStockNode* _Dest, std.AllocatorSpecifier tag) {  yvh(_First, _Last, _Dest, (std.AllocatorRef*)self); }

    internal static unsafe ulong MaxStockAllocatorCount(std.AllocatorRef* self) {  return 576460752303423487ul; }

    internal static unsafe std.TranslationAllocator* CastToTranslationFactory(std.TranslationFactory* self) {  return (std.TranslationAllocator*)self; }

    internal static unsafe std.AllocatorRef* CastToStockFactory(std.StockFactory* self) {  return (std.AllocatorRef*)self; }

    /// <summary>
    /// Returns self unchanged; the tag parameter is not read.
    /// </summary>
    internal static unsafe std.SharedHandle* ForwardExactArgsBase(std.SharedHandle* self, std._Exact_args_t tag) {  return self; }

    /// <summary>
    /// Calls the two-argument aioz with the holder as destination and _Arg as source, then returns
    /// the holder.
    /// </summary>
    internal static unsafe std.NativeBlock136Part14* AssignOptionsFromArg(std.NativeBlock136Part14* self, cncsim.mwSimulationOptions* _Arg) {  aioz((cncsim.mwSimulationOptions*)self, _Arg); return self; }

    /// <summary>
    /// Passes the wrapper, viewed as the node-value record, to xxa along with _Arg.
    /// </summary>
    internal static unsafe std.NativeBlock24Part20* AssignNodeWrapperFromNode(std.NativeBlock24Part20* self, std.NativeRecord60* _Arg) {  xxa((std.NativeRecord60*)self, _Arg); return self; }

    /// <summary>
    /// Passes the wrapper, viewed as the engine listener, to ypi along with _Arg.
    /// </summary>
    internal static unsafe std.NativeBlock16Part19* AssignColorWrapperFromColor(std.NativeBlock16Part19* self, misc.NativeEngineListener* _Arg) {  ypi((misc.NativeEngineListener*)self, _Arg); return self; }

    /// <summary>
    /// Empty body, like the other ReleaseMachineItemNode variants.
    /// </summary>
    internal static unsafe void ReleaseMachineItemNodeE(cncsim.mwMachineItemNode* node, std.TagTwo tag) { }
}
