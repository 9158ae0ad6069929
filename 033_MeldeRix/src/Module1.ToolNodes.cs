/*
 * Thin unsafe helpers over native memory: most return their pointer argument unchanged,
 * reinterpret one pointer type as another, or read and write the pointer held in a slot, while a
 * few do real work. The allocation helpers turn an element count into a byte count and call wqe
 * when the count is too large to multiply safely. They then send requests of 4096 bytes or more to
 * xls, smaller nonzero ones to @new, and return null for zero. The range-move helpers reinterpret
 * the container pointer as its allocator and hand off to acon, acse, acuu, acvf, acvh or acvj, so
 * the tagged and untagged variants behave identically. Near the end, activation-context wrappers
 * forward to the Win32 calls, release helpers pass holders to FreeHandle or free the GCHandle
 * stored in their first pointer-sized slot, and copy helpers give the target its own fresh
 * GCHandle to the same object.
 */
#pragma warning disable 1591

internal partial class Module1
{
    /// <summary>
    /// Returns its argument unchanged without reading through it, so a null pointer passes straight
    /// back out; the other Forward and PassThrough helpers below behave the same way for their own
    /// pointer types.
    /// </summary>
    internal static unsafe std.bse* ForwardBsePointer(std.bse* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty body: calling it over any range, including an empty one or one bounded by null,
    /// changes nothing.
    /// </summary>
    internal static unsafe void NoOpStockNodeRange(cncsim.mwStockNode** _First, cncsim.mwStockNode** _Last)
    {
    }

    internal static unsafe void NoOpAppRange(std.app** _First, std.app** _Last)
    {
    }

    /// <summary>
    /// The allocator argument is not used; teardown of the range object is left entirely to xyd,
    /// and its storage is not freed here, unlike DestroyApdWithOptionalFree, which can also delete
    /// it.
    /// </summary>
    internal static unsafe void ReleaseApd(std.bsi* allocator, std.NativeRange24* _Ptr)
    {
        xyd(_Ptr);
    }

    /// <summary>
    /// Copies the pointer held in source into _Obj; only the slot value moves, so both slots
    /// afterwards refer to the same bsl object.
    /// </summary>
    internal static unsafe void AssignBslPointer(std.bsl** _Obj, std.bsl** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void AssignBtyPointer(std.bty** _Obj, std.bty** source)
    {
        *_Obj = *source;
    }

    internal static unsafe cncsim.mwAdditiveToolNode* ForwardAdditiveToolNode(cncsim.mwAdditiveToolNode* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwRotationAxisNode* ForwardRotationAxisNode(cncsim.mwRotationAxisNode* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwSetAxesResult* ForwardSetAxesResult(cncsim.mwSetAxesResult* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwToolNode* ForwardToolNode(cncsim.mwToolNode* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwAxisLimitViolation* ForwardAxisLimitViolation(cncsim.mwAxisLimitViolation* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.VvBlock* ForwardVvPointer(std.VvBlock* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwTouchingInfo* ForwardTouchingInfo(cncsim.mwTouchingInfo* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.NodeLink* ForwardVyPointer(std.NodeLink* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.IteratorBase* ForwardWaPointer(std.IteratorBase* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe misc.NativeMeshStruct* ForwardXzPointer(misc.NativeMeshStruct* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator is not used; abmx tears down the mesh struct, and its 16 bytes are not freed
    /// here, unlike DestroyXzWithOptionalFree.
    /// </summary>
    internal static unsafe void ReleaseXz(std.brt* allocator, misc.NativeMeshStruct* _Ptr)
    {
        abmx(_Ptr);
    }

    internal static unsafe misc.detail.bug* ForwardBugPointer(misc.detail.bug* _Arg)
    {
        return _Arg;
    }

    internal static unsafe misc.detail.buf* ForwardBufPointer(misc.detail.buf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe misc.detail.bud* ForwardBudPointer(misc.detail.bud* _Arg)
    {
        return _Arg;
    }

    internal static unsafe misc.detail.buc* ForwardBucPointer(misc.detail.buc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the byte size of _Count elements of 72 bytes each. The bound is the largest count
    /// whose product with 72 still fits in a ulong, so any larger count reaches wqe before the
    /// multiply.
    /// </summary>
    internal static ulong MaxCountFor72ByteElements(ulong _Count)
    {
        if (_Count > 256204778801521550ul)
        {
            wqe();
        }
        // Example: _Count 10 returns 720; at the bound the result is 18446744073709551600, just
        // under 2^64.
        return _Count * 72ul;
    }

    /// <summary>
    /// Same scheme for 96-byte elements: the bound times 96 is 18446744073709551552, still inside a
    /// ulong, and _Count 3 returns 288.
    /// </summary>
    internal static ulong MaxCountFor96ByteElements(ulong _Count)
    {
        if (_Count > 192153584101141162ul)
        {
            wqe();
        }
        return _Count * 96ul;
    }

    /// <summary>
    /// Dereferences the iterator slot and returns the node pointer it holds; the slot itself must
    /// point to readable memory.
    /// </summary>
    internal static unsafe cncsim.mwAxisNode* ReadAxisNodeIterator(cncsim.mwAxisNode** _It)
    {
        return *_It;
    }

    internal static unsafe cncsim.mwNodePair* ReadNodePairIterator(cncsim.mwNodePair** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Same scheme for 80-byte elements: the bound times 80 is 18446744073709551600, and _Count 4
    /// returns 320.
    /// </summary>
    internal static ulong MaxCountFor80ByteElements(ulong _Count)
    {
        if (_Count > 230584300921369395ul)
        {
            wqe();
        }
        return _Count * 80ul;
    }

    internal static unsafe std.bvn* ForwardBvnPointer(std.bvn* _Val)
    {
        return _Val;
    }

    internal static unsafe std.but* ForwardButPointer(std.but* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps the two engine pointers through a temporary; the engines themselves are untouched, and
    /// passing the same slot twice leaves it as it was.
    /// </summary>
    internal static unsafe void SwapEngines(cncsim.mwEngine** _Left, cncsim.mwEngine** _Right)
    {
        cncsim.mwEngine* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Same swap for reference-count base pointers; only the two slots change, and no counts are
    /// adjusted.
    /// </summary>
    internal static unsafe void SwapRefCountBases(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
    {
        std._Ref_count_base* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe uint* ReadUintIterator(uint** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Runs xyd on the range, then frees its 24 bytes only when bit 0 of flags is set. Flags 1 or 3
    /// destroy and free; flags 0 or 2 only destroy, leaving the storage to the caller. The same
    /// pointer value is returned either way.
    /// </summary>
    internal static unsafe void* DestroyApdWithOptionalFree(std.NativeRange24* range, uint flags)
    {
        xyd(range);
        if ((flags & 1u) != 0u)
        {
            delete(range, 24ul);
        }
        return range;
    }

    /// <summary>
    /// Same shape as DestroyApdWithOptionalFree for a 16-byte mesh struct, torn down by abmx and
    /// deleted only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyXzWithOptionalFree(misc.NativeMeshStruct* mesh, uint flags)
    {
        abmx(mesh);
        if ((flags & 1u) != 0u)
        {
            delete(mesh, 16ul);
        }
        return mesh;
    }

    internal static unsafe misc.mwstring* ForwardMwString(misc.mwstring* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reads the mesh pointer stored in the first eight bytes of block, with no check for null.
    /// </summary>
    internal static unsafe misc.NativeMeshStruct* ReadBowTarget(std.NativeBlock8Part99* block)
    {
        return *(misc.NativeMeshStruct**)block;
    }

    internal static unsafe std.bsa* ForwardBsaPointer(std.bsa* allocator)
    {
        return allocator;
    }

    internal static unsafe std.bsd* ForwardBsdPointer(std.bsd* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Writes _It into the first eight bytes of block, overwriting whatever pointer was there.
    /// </summary>
    internal static unsafe void StoreMachineItemNode(std.NativeBlock8Part92* block, cncsim.mwMachineItemNode* _It)
    {
        *(cncsim.mwMachineItemNode**)block = _It;
    }

    /// <summary>
    /// Delegates to acjd with the vector and node; this helper adds no checks of its own.
    /// </summary>
    internal static unsafe void AppendRotationAxisNode(std.NativeRecord62* vector, cncsim.mwRotationAxisNode* _Val)
    {
        acjd(vector, _Val);
    }

    /// <summary>
    /// Copies exactly the first eight bytes of source into target as one long and returns target so
    /// the call can be chained; bytes past the first eight are left alone in both.
    /// </summary>
    internal static unsafe std.NativeBlock8Part92* CopyPnToAqb(std.NativeRecord59* source, std.NativeBlock8Part92* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Reinterprets the container as bwb and passes it to acjn; no data is converted.
    /// </summary>
    internal static unsafe void ClearBwf(std.bwf* container)
    {
        acjn((std.bwb*)container);
    }

    internal static unsafe void ResizeZsBuffer(std.NativeRecord86* buffer, ulong _Newsize, uint* _Val)
    {
        acom(buffer, _Newsize, _Val);
    }

    /// <summary>
    /// Ignores the allocator and returns the constant that MaxCountFor96ByteElements uses as its
    /// bound, so any count up to this value multiplies by 96 without overflow.
    /// </summary>
    internal static unsafe ulong MaxCountBqn(std.bqn* allocator)
    {
        return 192153584101141162ul;
    }

    internal static unsafe void NoOpRotationAxisRange(std.NativeRecord62* vector, cncsim.mwRotationAxisNode* _First, cncsim.mwRotationAxisNode* _Last)
    {
    }

    /// <summary>
    /// Returns 2^59 − 1; times 32 that is 18446744073709551584, the largest multiple of 32 below
    /// 2^64, and it matches the bound checked in AllocateRotationAxisNodes.
    /// </summary>
    internal static unsafe ulong MaxCountBqu(std.NativeRecord62* vector)
    {
        return 576460752303423487ul;
    }

    /// <summary>
    /// Pure pointer reinterpretation; the same address comes back typed as bsd.
    /// </summary>
    internal static unsafe std.bsd* CastToBsd(std.bqn* allocator)
    {
        return (std.bsd*)allocator;
    }

    internal static unsafe ulong MaxCountBsd(std.bsd* allocator)
    {
        return 192153584101141162ul;
    }

    internal static unsafe std.bst* CastToBst(std.NativeRecord62* vector)
    {
        return (std.bst*)vector;
    }

    /// <summary>
    /// Hands the range and destination to acon with the vector reinterpreted as its bst allocator;
    /// acon's result is dropped here, while MoveRotationAxisRangeReturningDest returns it.
    /// </summary>
    internal static unsafe void MoveRotationAxisRange(std.NativeRecord62* vector, cncsim.mwRotationAxisNode* _First, cncsim.mwRotationAxisNode* _Last, cncsim.mwRotationAxisNode* _Dest)
    {
        acon(_First, _Last, _Dest, (std.bst*)vector);
    }

    internal static unsafe ulong MaxCountBst(std.bst* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe cncsim.mwRotationAxisNode* AllocateRotationAxisNodes(std.bst* allocator, ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            wqe();
        }
        ulong byteCount = _Count * 32ul;
        void* memory;
        if (byteCount >= 4096ul)
        {
            memory = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = @new(byteCount);
        }
        else
        {
            // A zero count yields null, not a zero-length block, so the result must not be
            // dereferenced when _Count is 0.
            memory = null;
        }
        return (cncsim.mwRotationAxisNode*)memory;
    }

    internal static unsafe std.bsd* CastBsrToBsd(std.bsr* allocator)
    {
        return (std.bsd*)allocator;
    }

    internal static unsafe std.bst* CastBtcToBst(std.btc* allocator)
    {
        return (std.bst*)allocator;
    }

    /// <summary>
    /// The tag is not used; this behaves exactly like MoveRotationAxisRange.
    /// </summary>
    internal static unsafe void MoveRotationAxisRangeWithTag(std.NativeRecord62* vector, cncsim.mwRotationAxisNode* _First, cncsim.mwRotationAxisNode* _Last, cncsim.mwRotationAxisNode* _Dest, std.AllocatorSpecifier tag)
    {
        acon(_First, _Last, _Dest, (std.bst*)vector);
    }

    /// <summary>
    /// Empty body: the node and tag are ignored, and the other IgnoreMachineItemNode helpers do the
    /// same.
    /// </summary>
    internal static unsafe void IgnoreMachineItemNodeFirst(cncsim.mwMachineItemNode* node, std.TagTwo tag)
    {
    }

    internal static unsafe cncsim.el.__l2.boz* ForwardBozPointer(cncsim.el.__l2.boz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.eo.__l2.bpa* ForwardBpaPointer(cncsim.eo.__l2.bpa* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The copy from source into _Obj is done entirely by aiqo.
    /// </summary>
    internal static unsafe void AssignCadcamRi(cadcam.MeshNativeRecord* _Obj, cadcam.MeshNativeRecord* source)
    {
        aiqo(_Obj, source);
    }

    internal static unsafe void NoOpBowRange(std.NativeBlock8Part99* _First, std.NativeBlock8Part99* _Last)
    {
    }

    internal static unsafe cncsim.eq.__l2.bpb* ForwardBpbPointer(cncsim.eq.__l2.bpb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.ek.__l2.bpc* ForwardBpcPointer(cncsim.ek.__l2.bpc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe misc.mwstring* ForwardMwStringArg(misc.mwstring* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bue* ForwardBuePointer(std.bue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* ForwardBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.em.__l2.bpe* ForwardBpePointer(cncsim.em.__l2.bpe* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpBoolRange(bool** _First, bool** _Last)
    {
    }

    /// <summary>
    /// Stores the pointer from _New_val into _Val and returns the earlier one; the old value is
    /// read before the store, since reading after it would return the new pointer. If both
    /// arguments name the same slot, its value is returned and left unchanged.
    /// </summary>
    internal static unsafe std.bsl* ExchangeBslPointer(std.bsl** _Val, std.bsl** _New_val)
    {
        std.bsl* oldValue = *_Val;
        *_Val = *_New_val;
        return oldValue;
    }

    /// <summary>
    /// Does nothing: the slot keeps its pointer and the object it refers to is not released.
    /// </summary>
    internal static unsafe void NoOpBslDestroy(std.bsl** _Obj)
    {
    }

    internal static unsafe std.bty* ExchangeBtyPointer(std.bty** _Val, std.bty** _New_val)
    {
        std.bty* oldValue = *_Val;
        *_Val = *_New_val;
        return oldValue;
    }

    internal static unsafe void NoOpBtyDestroy(std.bty** _Obj)
    {
    }

    internal static unsafe cncsim.mwStockNode* ReadStockNodeIterator(cncsim.mwStockNode** _It)
    {
        return *_It;
    }

    internal static unsafe std.app* ReadAppIterator(std.app** _It)
    {
        return *_It;
    }

    internal static unsafe float* ReadFloatIterator(float** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Unlike the rotation-axis moves, this reinterprets the vector as an AllocatorRef and returns
    /// acse's result to the caller.
    /// </summary>
    internal static unsafe cncsim.mwStockNode* MoveStockNodeRange2(std.NativeRecord64* vector, cncsim.mwStockNode* _First, cncsim.mwStockNode* _Last, cncsim.mwStockNode* _Dest)
    {
        return acse(_First, _Last, _Dest, (std.AllocatorRef*)vector);
    }

    internal static unsafe std.bsl** ForwardBslSlot(std.bsl** _Val)
    {
        return _Val;
    }

    internal static unsafe std.bsl** PassThroughBslSlot(std.bsl** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bty** ForwardBtySlot(std.bty** _Val)
    {
        return _Val;
    }

    internal static unsafe std.bty** PassThroughBtySlot(std.bty** _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwEngine** ForwardEngineSlot(cncsim.mwEngine** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Ref_count_base** ForwardRefCountSlot(std._Ref_count_base** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Like ExchangeBtyPointer, except the new value is read from an untyped slot and reinterpreted
    /// as a bty pointer.
    /// </summary>
    internal static unsafe std.bty* ExchangeBtyWithVoidSlot(std.bty** _Val, void** _New_val)
    {
        std.bty* oldValue = *_Val;
        *_Val = (std.bty*)*_New_val;
        return oldValue;
    }

    internal static unsafe std.bso* ForwardBsoPointer(std.bso* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeBlock16Part73* ForwardBdpIterator(std.NativeBlock16Part73* _It)
    {
        return _It;
    }

    internal static unsafe std.NativeBlock16Part73* OffsetBdpIterator(std.NativeBlock16Part73* _It, long _Off)
    {
        return _It;
    }

    internal static unsafe std.bss* ForwardBssPointer(std.bss* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwMachineItemNode* ForwardMachineItemNode(cncsim.mwMachineItemNode* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwRotationAxisNode* ForwardRotationAxisNodeA(cncsim.mwRotationAxisNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwRotationAxisNode* ForwardRotationAxisNodeB(cncsim.mwRotationAxisNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bst* ForwardBstPointer(std.bst* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bsg* ForwardBsgPointer(std.bsg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.BszAllocator* ForwardBszPointer(std.BszAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwRotationAxisNode* ReadRotationAxisIterator(cncsim.mwRotationAxisNode** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Reinterprets the bqc pointer as a float pointer; no value is read or converted.
    /// </summary>
    internal static unsafe float* CastBqcToFloat(std.bqc* _Val)
    {
        return (float*)_Val;
    }

    /// <summary>
    /// Hands the node to acpi for the vector; this helper adds no checks.
    /// </summary>
    internal static unsafe void StoreGeometryNode(std.NativeRecord56* vector, cncsim.mwGeometryNode* _Val)
    {
        acpi(vector, _Val);
    }

    internal static unsafe std.bso* PassThroughBsoPointer(std.bso* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Orders two strings by xxp's three-way result: negative means _Left sorts first and gives
    /// true, while zero or positive gives false, so equal strings are never less than each other.
    /// The comparer is not used.
    /// </summary>
    internal static unsafe bool LessMwString(std.bse* comparer, misc.mwstring* _Left, misc.mwstring* _Right)
    {
        return xxp((std.MwIterator*)_Left, (std.MwIterator*)_Right) < 0;
    }

    internal static unsafe std.bse* CastToBse(std.bqn* allocator)
    {
        return (std.bse*)allocator;
    }

    internal static unsafe misc.mwstring* ForwardMwStringPointer(misc.mwstring* _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreAdditiveToolNode(std.NativeRecord51* vector, cncsim.mwAdditiveToolNode* _Val)
    {
        acps(vector, _Val);
    }

    internal static unsafe std.bss* PassThroughBssPointer(std.bss* allocator)
    {
        return allocator;
    }

    internal static unsafe cncsim.mwRotationAxisNode* MoveRotationAxisRangeReturningDest(std.NativeRecord62* vector, cncsim.mwRotationAxisNode* _First, cncsim.mwRotationAxisNode* _Last, cncsim.mwRotationAxisNode* _Dest)
    {
        return acon(_First, _Last, _Dest, (std.bst*)vector);
    }

    internal static unsafe std.bst* PassThroughBstPointer(std.bst* allocator)
    {
        return allocator;
    }

    internal static unsafe void StoreToolNode(std.NativeRecord65* vector, cncsim.mwToolNode* _Val)
    {
        acqb(vector, _Val);
    }

    internal static unsafe std.BszAllocator* PassThroughBszPointer(std.BszAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Reinterprets the container as bwm and clears it through acqi.
    /// </summary>
    internal static unsafe void ClearBwr(std.bwr* container)
    {
        acqi((std.bwm*)container);
    }

    /// <summary>
    /// Passes the holder, reinterpreted as a misc.NativeBlock16, to ybh.
    /// </summary>
    internal static unsafe void ReleaseBwsAog(std.bws* holder)
    {
        ybh((misc.NativeBlock16*)holder);
    }

    /// <summary>
    /// Only reinterprets the pointer; CastBwsToBtoOwned below performs the identical cast.
    /// </summary>
    internal static unsafe misc.fi.__l5.NativeAogHandle* CastBwsToBto(std.bws* holder)
    {
        return (misc.fi.__l5.NativeAogHandle*)holder;
    }

    internal static unsafe misc.fi.__l5.NativeAogHandle* CastBwsToBtoOwned(std.bws* holder)
    {
        return (misc.fi.__l5.NativeAogHandle*)holder;
    }

    internal static unsafe void NoOpGeometryNodeRange(std.NativeRecord56* vector, cncsim.mwGeometryNode* _First, cncsim.mwGeometryNode* _Last)
    {
    }

    /// <summary>
    /// Returns the same bound that MaxCountFor72ByteElements checks, whatever allocator is passed.
    /// </summary>
    internal static unsafe ulong MaxCountBqk(std.bqk* allocator)
    {
        return 256204778801521550ul;
    }

    internal static unsafe std.bse* CastBtxToBse(std.btx* allocator)
    {
        return (std.bse*)allocator;
    }

    internal static unsafe void NoOpAdditiveToolRange(std.NativeRecord51* vector, cncsim.mwAdditiveToolNode* _First, cncsim.mwAdditiveToolNode* _Last)
    {
    }

    internal static unsafe void NoOpToolNodeRange(std.NativeRecord65* vector, cncsim.mwToolNode* _First, cncsim.mwToolNode* _Last)
    {
    }

    internal static unsafe std.bsa* CastBqkToBsa(std.bqk* allocator)
    {
        return (std.bsa*)allocator;
    }

    /// <summary>
    /// Same constant as MaxCountBqk; the allocator is not consulted.
    /// </summary>
    internal static unsafe ulong MaxCountBsa(std.bsa* allocator)
    {
        return 256204778801521550ul;
    }

    internal static unsafe std.bsa* CastBsqToBsa(std.bsq* allocator)
    {
        return (std.bsa*)allocator;
    }

    internal static unsafe void IgnoreMachineItemNodeSecond(cncsim.mwMachineItemNode* node, std.TagTwo tag)
    {
    }

    /// <summary>
    /// Moves mesh structs into _Dest through acuu, treating the output iterator as a PbIterator,
    /// and returns acuu's result.
    /// </summary>
    internal static unsafe misc.oh* MoveXzRange(std.OutputIterator* iterator, misc.NativeMeshStruct* _First, misc.NativeMeshStruct* _Last, misc.oh* _Dest)
    {
        return acuu(_First, _Last, _Dest, (std.PbIterator*)iterator);
    }

    internal static unsafe std.bty** PassThroughBtySlotAlt(std.bty** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator is ignored; wsb copies source into _Ptr.
    /// </summary>
    internal static unsafe void AssignMwString(std.bsd* allocator, misc.mwstring* _Ptr, misc.mwstring* source)
    {
        wsb(_Ptr, source);
    }

    internal static unsafe void CopyBtySlot(std.bty** _Obj, std.bty** source)
    {
        *_Obj = *source;
    }

    internal static unsafe std.bty** ForwardBtySlotC(std.bty** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bor* ForwardBorPointer(std.bor* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.app* ForwardAppPointer(std.app* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwMachineItemNode* ForwardMachineItemNodeB(cncsim.mwMachineItemNode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Advances the pointer stored in the slot by _Off elements of 32 bytes, working in bytes: _Off
    /// 3 moves it 96 bytes forward and _Off −1 moves it 32 bytes back. No bounds are checked.
    /// </summary>
    internal static unsafe void AdvanceStockNodeSlot(cncsim.mwStockNode** _Where, long _Off)
    {
        *_Where = (cncsim.mwStockNode*)((byte*)*_Where + _Off * 32L);
    }

    /// <summary>
    /// Same stepping with 8-byte elements: _Off 4 moves the pointer 32 bytes.
    /// </summary>
    internal static unsafe void AdvanceAppSlot(std.app** _Where, long _Off)
    {
        *_Where = (std.app*)((byte*)*_Where + _Off * 8L);
    }

    internal static unsafe std.app* PassThroughAppPointer(std.app* _Arg)
    {
        return _Arg;
    }

    internal static unsafe misc.NativeMeshStruct* PassThroughXzPointer(misc.NativeMeshStruct* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator is unused; the copy into _Ptr is performed by xfc.
    /// </summary>
    internal static unsafe void AssignXz(std.brt* allocator, misc.NativeMeshStruct* _Ptr, misc.NativeMeshStruct* source)
    {
        xfc(_Ptr, source);
    }

    internal static unsafe std.bso* ForwardBsoSlot(std.bso* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpBdpRange(std.NativeBlock16Part73* _First, std.NativeBlock16Part73* _Last)
    {
    }

    internal static unsafe std.bss* PassThroughBssPointerB(std.bss* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bst* PassThroughBstPointerB(std.bst* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bsg* PassThroughBsgPointer(std.bsg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.BszAllocator* PassThroughBszPointerB(std.BszAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange as ExchangeBslPointer, with the new value read from an untyped slot and
    /// reinterpreted as a bsl pointer.
    /// </summary>
    internal static unsafe std.bsl* ExchangeBslWithVoidSlot(std.bsl** _Val, void** _New_val)
    {
        std.bsl* oldValue = *_Val;
        *_Val = (std.bsl*)*_New_val;
        return oldValue;
    }

    internal static unsafe misc.fi.__l5.NativeAogHandle* PassThroughBtoPointer(misc.fi.__l5.NativeAogHandle* _Val)
    {
        return _Val;
    }

    internal static unsafe cncsim.mwGeometryNode* PassThroughGeometryNode(cncsim.mwGeometryNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwGeometryNode* PassThroughGeometryNodeB(cncsim.mwGeometryNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwAdditiveToolNode* PassThroughAdditiveToolNode(cncsim.mwAdditiveToolNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwAdditiveToolNode* PassThroughAdditiveToolNodeB(cncsim.mwAdditiveToolNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwToolNode* PassThroughToolNode(cncsim.mwToolNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwToolNode* PassThroughToolNodeB(cncsim.mwToolNode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves geometry nodes through acvf with the vector reinterpreted as its bso allocator and
    /// drops the result; the next helper returns it instead.
    /// </summary>
    internal static unsafe void MoveGeometryNodeRange(std.NativeRecord56* vector, cncsim.mwGeometryNode* _First, cncsim.mwGeometryNode* _Last, cncsim.mwGeometryNode* _Dest)
    {
        acvf(_First, _Last, _Dest, (std.bso*)vector);
    }

    internal static unsafe cncsim.mwGeometryNode* MoveGeometryNodeRangeReturningDest(std.NativeRecord56* vector, cncsim.mwGeometryNode* _First, cncsim.mwGeometryNode* _Last, cncsim.mwGeometryNode* _Dest)
    {
        return acvf(_First, _Last, _Dest, (std.bso*)vector);
    }

    internal static unsafe ulong MaxCountBqg(std.NativeRecord56* vector)
    {
        return 576460752303423487ul;
    }

    internal static unsafe cncsim.mwGeometryNode* AllocateGeometryNodes(std.bso* allocator, ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            wqe();
        }
        ulong byteCount = _Count * 32ul;
        void* memory;
        if (byteCount >= 4096ul)
        {
            memory = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (cncsim.mwGeometryNode*)memory;
    }

    /// <summary>
    /// Strict float comparison: equal values give false, and a NaN on either side gives false both
    /// ways, since C# comparisons with NaN are false. The comparer is unused.
    /// </summary>
    internal static unsafe bool LessFloat(std.bsb* comparer, float* _Left, float* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe std.bsb* CastBqkToBsb(std.bqk* allocator)
    {
        return (std.bsb*)allocator;
    }

    /// <summary>
    /// Additive tool nodes move through acvh with the vector reinterpreted as bss; the result is
    /// dropped here and returned by the next helper.
    /// </summary>
    internal static unsafe void MoveAdditiveToolRange(std.NativeRecord51* vector, cncsim.mwAdditiveToolNode* _First, cncsim.mwAdditiveToolNode* _Last, cncsim.mwAdditiveToolNode* _Dest)
    {
        acvh(_First, _Last, _Dest, (std.bss*)vector);
    }

    internal static unsafe cncsim.mwAdditiveToolNode* MoveAdditiveToolRangeReturningDest(std.NativeRecord51* vector, cncsim.mwAdditiveToolNode* _First, cncsim.mwAdditiveToolNode* _Last, cncsim.mwAdditiveToolNode* _Dest)
    {
        return acvh(_First, _Last, _Dest, (std.bss*)vector);
    }

    internal static unsafe ulong MaxCountBqp(std.NativeRecord51* vector)
    {
        return 576460752303423487ul;
    }

    /// <summary>
    /// Same 32-byte node allocation as the rotation-axis and geometry versions; for example, 200
    /// nodes need 6400 bytes and go to xls.
    /// </summary>
    internal static unsafe cncsim.mwAdditiveToolNode* AllocateAdditiveToolNodes(std.bss* allocator, ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            wqe();
        }
        ulong byteCount = _Count * 32ul;
        void* memory;
        if (byteCount >= 4096ul)
        {
            memory = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (cncsim.mwAdditiveToolNode*)memory;
    }

    /// <summary>
    /// Tool nodes move through acvj with the vector reinterpreted as BszAllocator; the result is
    /// dropped here and returned by the next helper.
    /// </summary>
    internal static unsafe void MoveToolNodeRange(std.NativeRecord65* vector, cncsim.mwToolNode* _First, cncsim.mwToolNode* _Last, cncsim.mwToolNode* _Dest)
    {
        acvj(_First, _Last, _Dest, (std.BszAllocator*)vector);
    }

    internal static unsafe cncsim.mwToolNode* MoveToolNodeRangeReturningDest(std.NativeRecord65* vector, cncsim.mwToolNode* _First, cncsim.mwToolNode* _Last, cncsim.mwToolNode* _Dest)
    {
        return acvj(_First, _Last, _Dest, (std.BszAllocator*)vector);
    }

    internal static unsafe ulong MaxCountBrp(std.NativeRecord65* vector)
    {
        return 576460752303423487ul;
    }

    internal static unsafe cncsim.mwToolNode* AllocateToolNodes(std.BszAllocator* allocator, ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            wqe();
        }
        ulong byteCount = _Count * 32ul;
        void* memory;
        if (byteCount >= 4096ul)
        {
            memory = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (cncsim.mwToolNode*)memory;
    }

    internal static unsafe std.bso* CastBqgToBso(std.NativeRecord56* vector)
    {
        return (std.bso*)vector;
    }

    /// <summary>
    /// The tag is ignored; this is the same call as MoveGeometryNodeRange.
    /// </summary>
    internal static unsafe void MoveGeometryNodeRangeWithTag(std.NativeRecord56* vector, cncsim.mwGeometryNode* _First, cncsim.mwGeometryNode* _Last, cncsim.mwGeometryNode* _Dest, std.AllocatorSpecifier tag)
    {
        acvf(_First, _Last, _Dest, (std.bso*)vector);
    }

    internal static unsafe ulong MaxCountBso(std.bso* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe std.bsb* CastBtwToBsb(std.btw* allocator)
    {
        return (std.bsb*)allocator;
    }

    internal static unsafe std.bss* CastBqpToBss(std.NativeRecord51* vector)
    {
        return (std.bss*)vector;
    }

    /// <summary>
    /// The tag is ignored; same call as MoveAdditiveToolRange.
    /// </summary>
    internal static unsafe void MoveAdditiveToolRangeWithTag(std.NativeRecord51* vector, cncsim.mwAdditiveToolNode* _First, cncsim.mwAdditiveToolNode* _Last, cncsim.mwAdditiveToolNode* _Dest, std.AllocatorSpecifier tag)
    {
        acvh(_First, _Last, _Dest, (std.bss*)vector);
    }

    internal static unsafe ulong MaxCountBss(std.bss* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe std.BszAllocator* CastBrpToBsz(std.NativeRecord65* vector)
    {
        return (std.BszAllocator*)vector;
    }

    /// <summary>
    /// The tag is ignored; same call as MoveToolNodeRange.
    /// </summary>
    internal static unsafe void MoveToolNodeRangeWithTag(std.NativeRecord65* vector, cncsim.mwToolNode* _First, cncsim.mwToolNode* _Last, cncsim.mwToolNode* _Dest, std.AllocatorSpecifier tag)
    {
        acvj(_First, _Last, _Dest, (std.BszAllocator*)vector);
    }

    internal static unsafe ulong MaxCountBsz(std.BszAllocator* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe std.bso* CastBtaToBso(std.bta* allocator)
    {
        return (std.bso*)allocator;
    }

    internal static unsafe std.bss* CastBtbToBss(std.btb* allocator)
    {
        return (std.bss*)allocator;
    }

    internal static unsafe std.BszAllocator* CastBtdToBsz(std.btd* allocator)
    {
        return (std.BszAllocator*)allocator;
    }

    /// <summary>
    /// Returns the mesh pointer held in the iterator slot; the slot itself must point to readable
    /// memory.
    /// </summary>
    internal static unsafe misc.NativeMeshStruct* ReadXzIterator(misc.NativeMeshStruct** _It)
    {
        return *_It;
    }

    internal static unsafe void IgnoreMachineItemNodeThird(cncsim.mwMachineItemNode* node, std.TagTwo tag)
    {
    }

    internal static unsafe void IgnoreMachineItemNodeFourth(cncsim.mwMachineItemNode* node, std.TagTwo tag)
    {
    }

    internal static unsafe float* CastBqjToFloat(std.bqj* _Val)
    {
        return (float*)_Val;
    }

    internal static unsafe std.bsl** ForwardBslSlotC(std.bsl** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator is ignored; acvu performs the assignment from source into _Ptr.
    /// </summary>
    internal static unsafe void AssignFloatFromBqc(std.bsa* allocator, std.bqj* _Ptr, std.bqc* source)
    {
        acvu(_Ptr, source);
    }

    internal static unsafe void CopyBslSlot(std.bsl** _Obj, std.bsl** source)
    {
        *_Obj = *source;
    }

    internal static unsafe std.bsl** PassThroughBslSlotB(std.bsl** _Arg)
    {
        return _Arg;
    }

    internal static unsafe misc.fi.__l5.NativeAogHandle* PassThroughBtoPointerB(misc.fi.__l5.NativeAogHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwEngine** PassThroughEngineSlot(cncsim.mwEngine** _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwGeometryNode* ReadGeometryNodeIterator(cncsim.mwGeometryNode** _It)
    {
        return *_It;
    }

    internal static unsafe cncsim.mwAdditiveToolNode* ReadAdditiveToolNodeIterator(cncsim.mwAdditiveToolNode** _It)
    {
        return *_It;
    }

    internal static unsafe cncsim.mwToolNode* ReadToolNodeIterator(cncsim.mwToolNode** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Allocates nothing: size and tag are ignored and the caller's storage at _Where is returned,
    /// so construction happens in memory the caller already owns.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, am.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Matching release for the placement form is empty, because PlacementNew took no memory.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place, am.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns null whatever stream is passed.
    /// </summary>
    internal static unsafe void* NullBinStreamPointer(mwBinStream* stream)
    {
        return null;
    }

    /// <summary>
    /// Reports zero whatever stream is passed.
    /// </summary>
    internal static unsafe ulong ZeroBinStreamSize(mwBinStream* stream)
    {
        return 0ul;
    }

    /// <summary>
    /// Forwards to the Win32 CreateActCtxW and returns its handle unchanged; these wrappers add no
    /// error handling of their own.
    /// </summary>
    internal static unsafe void* IsolationAwareCreateActCtxW(tagACTCTXW* pActCtx)
    {
        return CreateActCtxW(pActCtx);
    }

    /// <summary>
    /// ActivateActCtx writes a cookie through lpCookie; that cookie is what
    /// IsolationAwareDeactivateActCtx must receive later to undo this activation.
    /// </summary>
    internal static unsafe int IsolationAwareActivateActCtx(void* hActCtx, ulong* lpCookie)
    {
        return ActivateActCtx(hActCtx, lpCookie);
    }

    internal static int IsolationAwareDeactivateActCtx(uint dwFlags, ulong ulCookie)
    {
        return DeactivateActCtx(dwFlags, ulCookie);
    }

    /// <summary>
    /// Arguments and result pass straight through to FindActCtxSectionStringW.
    /// </summary>
    internal static unsafe int IsolationAwareFindActCtxSectionStringW(uint dwFlags, _GUID* lpExtensionGuid, uint ulSectionId, char* lpStringToFind, tagACTCTX_SECTION_KEYED_DATA* ReturnedData)
    {
        return FindActCtxSectionStringW(dwFlags, lpExtensionGuid, ulSectionId, lpStringToFind, ReturnedData);
    }

    /// <summary>
    /// Arguments, including the buffer size and the written-or-required count, pass straight
    /// through to QueryActCtxW.
    /// </summary>
    internal static unsafe int IsolationAwareQueryActCtxW(uint dwFlags, void* hActCtx, void* pvSubInstance, uint ulInfoClass, void* pvBuffer, ulong cbBuffer, ulong* pcbWrittenOrRequired)
    {
        return QueryActCtxW(dwFlags, hActCtx, pvSubInstance, ulInfoClass, pvBuffer, cbBuffer, pcbWrittenOrRequired);
    }

    /// <summary>
    /// Stores the critical section pointer in the first slot of autoLock, then calls aitu on the
    /// section, and returns autoLock so initialization can be used as an expression.
    /// </summary>
    internal static unsafe misc.mwAutoCriticalSection* InitAutoCriticalSection(misc.mwAutoCriticalSection* autoLock, misc.mwCriticalSection* criticalSection)
    {
        *(misc.mwCriticalSection**)autoLock = criticalSection;
        aitu(criticalSection);
        return autoLock;
    }

    /// <summary>
    /// Writes the flag into the first byte of the configuration; no other field is touched.
    /// </summary>
    internal static unsafe void SetSectionPlaneEnabled(mwCNCSimVisualization.mwSectionPlaneConfiguration* configuration, bool enabled)
    {
        *(bool*)configuration = enabled;
    }

    /// <summary>
    /// Reinterprets the holder as cba and passes it to FreeHandle; the cae, caf, cai, caj and cak
    /// versions do the same with their own types.
    /// </summary>
    internal static unsafe void ReleaseCad(MeldeRix.cad* holder)
    {
        FreeHandle((cba*)holder);
    }

    internal static unsafe void ReleaseCae(MeldeRix.cae* holder)
    {
        FreeHandle((cbb*)holder);
    }

    internal static unsafe void ReleaseCaf(MeldeRix.caf* holder)
    {
        FreeHandle((caz*)holder);
    }

    /// <summary>
    /// Records the bounding-box helper in the functor's first slot and returns the functor;
    /// InvokeCheckPixelFunctor reads that slot back, so a functor has to be set up this way before
    /// it is invoked.
    /// </summary>
    internal static unsafe MeldeRix.CheckPixelFunctor* InitCheckPixelFunctor(MeldeRix.CheckPixelFunctor* functor, MeldeRix.OpenGLBoundingBoxHelper* bboxHelper)
    {
        *(MeldeRix.OpenGLBoundingBoxHelper**)functor = bboxHelper;
        return functor;
    }

    internal static unsafe void InvokeCheckPixelFunctor(MeldeRix.CheckPixelFunctor* functor, int x, int y)
    {
        // Reads the helper pointer stored by InitCheckPixelFunctor and passes it with the pixel
        // coordinates to afrl.
        afrl(*(MeldeRix.OpenGLBoundingBoxHelper**)functor, x, y);
    }

    /// <summary>
    /// Thread moves and linear moves are both released by reinterpreting them as mwMove and calling
    /// aiua.
    /// </summary>
    internal static unsafe void ReleaseThreadMove(VerifierUtil.mwThreadMove* move)
    {
        aiua((VerifierUtil.mwMove*)move);
    }

    internal static unsafe void ReleaseLinearMove(VerifierUtil.mwLinearMove* move)
    {
        aiua((VerifierUtil.mwMove*)move);
    }

    internal static unsafe void ReleaseCai(MeldeRix.cai* holder)
    {
        FreeHandle((caq*)holder);
    }

    internal static unsafe void ReleaseCaj(MeldeRix.caj* holder)
    {
        FreeHandle((cbc*)holder);
    }

    internal static unsafe void ReleaseCak(MeldeRix.cak* holder)
    {
        FreeHandle((cap*)holder);
    }

    /// <summary>
    /// Unlike the FreeHandle releases above, cal and cam holders go through the GCHandle frees
    /// below.
    /// </summary>
    internal static unsafe void ReleaseCal(MeldeRix.cal* holder)
    {
        FreeGcHandleCao((cao*)holder);
    }

    internal static unsafe void ReleaseCam(MeldeRix.cam* holder)
    {
        FreeGcHandleCan((can*)holder);
    }

    /// <summary>
    /// Reads the IntPtr stored at handle, turns it back into a GCHandle, frees it and zeroes the
    /// slot. The slot must hold a live handle on entry, because GCHandle.FromIntPtr throws
    /// InvalidOperationException for IntPtr.Zero.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandleCan(can* handle)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)handle);
        gcHandle.Free();
        *(System.IntPtr*)handle = System.IntPtr.Zero;
    }

    /// <summary>
    /// Gives target a new GCHandle to the same object that source's handle refers to, rather than
    /// copying the IntPtr, so each slot owns a separate handle and each must be freed once.
    /// Whatever target held before is overwritten, not freed. Returns target.
    /// </summary>
    internal static unsafe can* AssignGcHandleCan(can* target, can* source)
    {
        System.Runtime.InteropServices.GCHandle sourceHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)source);
        // GCHandle.Alloc with only an object creates a Normal handle, which keeps that object
        // alive until the handle is freed.
        System.IntPtr newHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target));
        *(System.IntPtr*)target = newHandle;
        return target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandleCao(cao* handle)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)handle);
        // Zeroing after Free means the slot no longer holds the freed handle's value.
        gcHandle.Free();
        *(System.IntPtr*)handle = System.IntPtr.Zero;
    }

    /// <summary>
    /// Same as AssignGcHandleCan for cao slots; each copy is paired with its own FreeGcHandleCao
    /// call.
    /// </summary>
    internal static unsafe cao* AssignGcHandleCao(cao* target, cao* source)
    {
        System.Runtime.InteropServices.GCHandle sourceHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)source);
        System.IntPtr newHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target));
        *(System.IntPtr*)target = newHandle;
        return target;
    }
}
#pragma warning restore 1591
