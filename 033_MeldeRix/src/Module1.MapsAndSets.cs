/*
 * Provides low-level helpers that treat native container, iterator and node structures as raw
 * memory, where the first eight bytes of a structure usually hold a pointer that gets read,
 * copied, swapped or offset. The allocation helpers turn an element count into a byte count, bound
 * the count so the multiply cannot wrap, and send the request to one of two routines depending on
 * its size. The matching delete helpers pass a fixed per-element byte size back. The scalar
 * deleting helpers run a teardown call and free the object only when bit 0 of their flags is set.
 * A GCHandle lives in an eight-byte holder: SetLabelHandle fills it, GetLabelHandler and the two
 * SetManagedTarget helpers read it, and FreeLabelHandle releases and zeros it, so a holder must be
 * set before the others use it.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Runs agls on the node viewed as std.eed and returns the same pointer so the call can be
    /// chained.
    /// </summary>
    internal static unsafe std.efm* ResetTreeNode(std.efm* node)
    {
        agls((std.eed*)node);
        return node;
    }

    /// <summary>
    /// Reads the address stored in the node's first eight bytes and adds 28 bytes to it. For a
    /// stored address of 0x1000 the result is 0x101C. The stored value is dereferenced as it is, so
    /// the node must already hold a valid address.
    /// </summary>
    internal static unsafe std.edm* GetHeaderPointer(std.efm* node)
    {
        return (std.edm*)(*(long*)node + 28L);
    }

    /// <summary>
    /// Copies only the first eight bytes of source into target and leaves the rest of both
    /// structures untouched.
    /// </summary>
    internal static unsafe std.efm* CopyPointerValue(std.edq* source, std.efm* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Passes the same address twice, once viewed as the element block and once as the vector
    /// header, so agmi receives both views of one object.
    /// </summary>
    internal static unsafe void ReleaseVectorBuffer(std.edq* vector)
    {
        agmi((std.NativeBlock16Part05*)vector, (std.efo*)vector);
    }

    /// <summary>
    /// Follows the same pattern as ReleaseVectorBuffer, here for the map layout, with agml
    /// receiving both views of one address.
    /// </summary>
    internal static unsafe void ReleaseMapBuffer(std.edr* map)
    {
        agml((std.NativeBlock16Part06*)map, (std.efp*)map);
    }

    /// <summary>
    /// Follows the same pattern again for the set layout, with agmo receiving both views.
    /// </summary>
    internal static unsafe void ReleaseSetBuffer(std.eds* set)
    {
        agmo((std.NativeBlock16Part07*)set, (std.efq*)set);
    }

    /// <summary>
    /// Writes the element address into the iterator's first eight bytes. The container argument is
    /// not read.
    /// </summary>
    internal static unsafe std.efm* InitializeIterator(std.efm* iterator, std.edt* element, std.NativeBlock16Part05* container)
    {
        *(long*)iterator = (long)element;
        return iterator;
    }

    internal static unsafe std.edm* ToPointerValue(std.edm* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Computes exactly the same address as GetHeaderPointer: the stored pointer plus 28 bytes.
    /// </summary>
    internal static unsafe std.edm* GetEndPointer(std.efm* node)
    {
        return (std.edm*)(*(long*)node + 28L);
    }

    /// <summary>
    /// Makes the same agls call as ResetTreeNode, but on a list node, and returns the node for
    /// chaining.
    /// </summary>
    internal static unsafe std.edl* ResetListNode(std.edl* node)
    {
        agls((std.eed*)node);
        return node;
    }

    /// <summary>
    /// The body is empty, so the element block passed in stays allocated after this call.
    /// </summary>
    internal static unsafe void NoOpDeallocateElements(std.NativeBlock16Part05* allocator, std.edt* _Ptr)
    {
    }

    internal static unsafe std.NativeBlock16Part05* AsElementPointer(std.edq* vector)
    {
        return (std.NativeBlock16Part05*)vector;
    }

    internal static unsafe std.efo* AsVectorHeader(std.edq* vector)
    {
        return (std.efo*)vector;
    }

    internal static unsafe void NoOpDeallocateMapNodes(std.NativeBlock16Part06* allocator, std.edv* _Ptr)
    {
    }

    internal static unsafe std.efp* AsMapHeader(std.edr* map)
    {
        return (std.efp*)map;
    }

    internal static unsafe void NoOpDeallocateSetNodes(std.NativeBlock16Part07* allocator, std.edx* _Ptr)
    {
    }

    internal static unsafe std.efq* AsSetHeader(std.eds* set)
    {
        return (std.efq*)set;
    }

    internal static unsafe std.efo* AsVectorBase(std.efr* vectorBase)
    {
        return (std.efo*)vectorBase;
    }

    /// <summary>
    /// Overwrites the vector's first eight bytes with the result of agmu. The argument is evaluated
    /// before the store, so agmu still sees the old contents.
    /// </summary>
    internal static unsafe void SaveVectorPointer(std.edq* vector)
    {
        *(long*)vector = (long)agmu((std.efo*)vector);
    }

    internal static unsafe std.efp* AsMapBase(std.efs* mapBase)
    {
        return (std.efp*)mapBase;
    }

    /// <summary>
    /// Same store-over-first-field step as SaveVectorPointer, using agmv on the map layout.
    /// </summary>
    internal static unsafe void SaveMapPointer(std.edr* map)
    {
        *(long*)map = (long)agmv((std.efp*)map);
    }

    internal static unsafe std.efq* AsSetBase(std.eft* setBase)
    {
        return (std.efq*)setBase;
    }

    /// <summary>
    /// Same store-over-first-field step again, using agmw on the set layout.
    /// </summary>
    internal static unsafe void SaveSetPointer(std.eds* set)
    {
        *(long*)set = (long)agmw((std.efq*)set);
    }

    internal static unsafe std.edm* IdentityPointer(std.edm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.NativeBlock16Part05* IdentityElementPointer(std.NativeBlock16Part05* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the tree to agob as std.ege. ReleaseBufferAlt makes the identical call for std.egl.
    /// </summary>
    internal static unsafe void ReleaseTreeBuffer(std.egd* tree)
    {
        agob((std.ege*)tree);
    }

    /// <summary>
    /// Allocates raw storage for _Count 40-byte elements without constructing them. The bound keeps
    /// the multiply within ulong: 461168601842738790 × 40 is 18446744073709551600, just under
    /// ulong.MaxValue, and one more element would wrap.
    /// </summary>
    internal static unsafe std.edt* AllocateElements40(std.efo* allocator, ulong _Count)
    {
        // Counts above the bound go to wqe before any byte count is computed.
        if (_Count > 461168601842738790ul)
        {
            wqe();
        }

        ulong byteCount = _Count * 40ul;
        void* block;
        // Requests of 4096 bytes or more go to xls, and smaller nonzero requests go to @new. For
        // example, 102 elements need 4080 bytes and take the @new path, while 103 elements need
        // 4120 bytes and take xls.
        if (byteCount >= 4096ul)
        {
            block = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            // A zero count yields null without calling either routine, so callers must accept null
            // as the storage of an empty container.
            block = null;
        }

        return (std.edt*)block;
    }

    internal static unsafe std.edv* AllocateMapNodes56(std.efp* allocator, ulong _Count)
    {
        if (_Count > 329406144173384850ul)
        {
            wqe();
        }

        ulong byteCount = _Count * 56ul;
        void* block;
        if (byteCount >= 4096ul)
        {
            block = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }

        return (std.edv*)block;
    }

    /// <summary>
    /// Identical to AllocateMapNodes56 apart from the pointer types; both share the 56-byte size
    /// and its bound.
    /// </summary>
    internal static unsafe std.edx* AllocateSetNodes56(std.efq* allocator, ulong _Count)
    {
        if (_Count > 329406144173384850ul)
        {
            wqe();
        }

        ulong byteCount = _Count * 56ul;
        void* block;
        if (byteCount >= 4096ul)
        {
            block = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }

        return (std.edx*)block;
    }

    /// <summary>
    /// Passes the buffer to agnz viewed as std.ega.
    /// </summary>
    internal static unsafe void ReleaseStringBuffer(std.egj* buffer)
    {
        agnz((std.ega*)buffer);
    }

    /// <summary>
    /// Passes the buffer to agoa viewed as std.egc.
    /// </summary>
    internal static unsafe void ReleaseWideStringBuffer(std.egk* buffer)
    {
        agoa((std.egc*)buffer);
    }

    internal static unsafe void ReleaseBufferAlt(std.egl* buffer)
    {
        agob((std.ege*)buffer);
    }

    /// <summary>
    /// Returns the same bound that AllocateElements40 checks, so a size check against this value
    /// agrees with the allocator's limit. The vector argument is not read.
    /// </summary>
    internal static unsafe ulong GetVectorMaxSize(std.edq* vector)
    {
        return 461168601842738790ul;
    }

    /// <summary>
    /// Returns the 56-byte bound shared by both node allocators. The map argument is not read.
    /// </summary>
    internal static unsafe ulong GetMapMaxSize(std.edr* map)
    {
        return 329406144173384850ul;
    }

    /// <summary>
    /// Returns the same 56-byte bound for the set layout.
    /// </summary>
    internal static unsafe ulong GetSetMaxSize(std.eds* set)
    {
        return 329406144173384850ul;
    }

    internal static unsafe std.efo* AsVectorAllocator(std.edq* vector)
    {
        return (std.efo*)vector;
    }

    /// <summary>
    /// Returns the 40-byte element bound again, taking the allocator view instead of the vector.
    /// </summary>
    internal static unsafe ulong GetVectorMaxCount(std.efo* allocator)
    {
        return 461168601842738790ul;
    }

    internal static unsafe std.efp* AsMapAllocator(std.edr* map)
    {
        return (std.efp*)map;
    }

    internal static unsafe ulong GetMapMaxCount(std.efp* allocator)
    {
        return 329406144173384850ul;
    }

    internal static unsafe std.efq* AsSetAllocator(std.eds* set)
    {
        return (std.efq*)set;
    }

    internal static unsafe ulong GetSetMaxCount(std.efq* allocator)
    {
        return 329406144173384850ul;
    }

    internal static unsafe std.efo* AsVectorBaseAllocator(std.efr* vectorBase)
    {
        return (std.efo*)vectorBase;
    }

    internal static unsafe std.efp* AsMapBaseAllocator(std.efs* mapBase)
    {
        return (std.efp*)mapBase;
    }

    internal static unsafe std.efq* AsSetBaseAllocator(std.eft* setBase)
    {
        return (std.efq*)setBase;
    }

    /// <summary>
    /// Performs a one-way exchange: the value in _New_val is written into _Val, and the old value
    /// of _Val is returned. _New_val itself is left unchanged.
    /// </summary>
    internal static unsafe std.edt* SwapElementPointer(std.edt** _Val, std.edt** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.edt*)previous;
    }

    /// <summary>
    /// Frees the block through the sized delete with a size argument of 40.
    /// DeallocateElementsChecked40 makes the same call.
    /// </summary>
    internal static unsafe void DeallocateElements40(std.efo* _Al, std.edt* _Ptr)
    {
        delete((void*)_Ptr, 40ul);
    }

    internal static unsafe void DeallocateElementsChecked40(std.efo* _Al, std.edt* _Ptr)
    {
        delete((void*)_Ptr, 40ul);
    }

    internal static unsafe std.edv* SwapMapNodePointer(std.edv** _Val, std.edv** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.edv*)previous;
    }

    /// <summary>
    /// Frees map nodes through the sized delete with a size argument of 56.
    /// </summary>
    internal static unsafe void DeallocateMapNodes56(std.efp* _Al, std.edv* _Ptr)
    {
        delete((void*)_Ptr, 56ul);
    }

    internal static unsafe std.edx* SwapSetNodePointer(std.edx** _Val, std.edx** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.edx*)previous;
    }

    /// <summary>
    /// Frees set nodes through the sized delete with a size argument of 56.
    /// </summary>
    internal static unsafe void DeallocateSetNodes56(std.efq* _Al, std.edx* _Ptr)
    {
        delete((void*)_Ptr, 56ul);
    }

    /// <summary>
    /// Copies one eight-byte pointer value from source into _Obj.
    /// </summary>
    internal static unsafe void AssignElementPointer(std.edt** _Obj, std.edt** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void AssignMapNodePointer(std.edv** _Obj, std.edv** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void AssignSetNodePointer(std.edx** _Obj, std.edx** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// The body is empty, so no teardown runs for the set-node slot.
    /// </summary>
    internal static unsafe void NoOpDestroySetNode(std.edx** _Obj)
    {
    }

    /// <summary>
    /// Performs the same exchange as SwapSetNodePointer, but takes the new value from an untyped
    /// pointer slot.
    /// </summary>
    internal static unsafe std.edx* SwapSetNodeRaw(std.edx** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.edx*)previous;
    }

    internal static unsafe void NoOpDestroyMapNode(std.edv** _Obj)
    {
    }

    /// <summary>
    /// Performs the same untyped-source exchange for map-node slots.
    /// </summary>
    internal static unsafe std.edv* SwapMapNodeRaw(std.edv** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.edv*)previous;
    }

    internal static unsafe void NoOpDestroyElement(std.edt** _Obj)
    {
    }

    internal static unsafe void NoOpDeallocateBlock(std.efo* allocator, std.edm* _Ptr)
    {
    }

    /// <summary>
    /// Performs the same untyped-source exchange for element slots.
    /// </summary>
    internal static unsafe std.edt* SwapElementRaw(std.edt** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.edt*)previous;
    }

    internal static unsafe std.efo* IdentityVectorAllocator(std.efo* allocator)
    {
        return allocator;
    }

    internal static unsafe std.NativeBlock16Part06* AsMapNodeBase(std.edr* map)
    {
        return (std.NativeBlock16Part06*)map;
    }

    internal static unsafe std.acy* AsMapNodeBaseRaw(std.edr* map)
    {
        return (std.acy*)map;
    }

    internal static unsafe std.efp* IdentityMapAllocator(std.efp* allocator)
    {
        return allocator;
    }

    internal static unsafe std.NativeBlock16Part07* AsSetNodeBase(std.eds* set)
    {
        return (std.NativeBlock16Part07*)set;
    }

    internal static unsafe std.acy* AsSetNodeBaseRaw(std.eds* set)
    {
        return (std.acy*)set;
    }

    internal static unsafe std.efq* IdentitySetAllocator(std.efq* allocator)
    {
        return allocator;
    }

    internal static unsafe std.acy* AsNodeRaw(std.efx* node)
    {
        return (std.acy*)node;
    }

    internal static unsafe std.acy* AsNodeRawAlt(std.efy* node)
    {
        return (std.acy*)node;
    }

    internal static unsafe std.edt** IdentityElementRef(std.edt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignElementRef(std.edt** _Obj, std.edt** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.edt** IdentityElementRefAlt(std.edt** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the value so that its first four bytes read as an int.
    /// </summary>
    internal static unsafe int* AsIntPointer(std.ede* _Val)
    {
        return (int*)_Val;
    }

    internal static unsafe std.edv** IdentityMapNodeRef(std.edv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignMapNodeRef(std.edv** _Obj, std.edv** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.edv** IdentityMapNodeRefAlt(std.edv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* AsIntPointerAlt(std.edi* _Val)
    {
        return (int*)_Val;
    }

    internal static unsafe std.edx** IdentitySetNodeRef(std.edx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignSetNodeRef(std.edx** _Obj, std.edx** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.edx** IdentitySetNodeRefAlt(std.edx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.edt** IdentityElementSlot(std.edt** _Val)
    {
        return _Val;
    }

    internal static unsafe std.edv** IdentityMapNodeSlot(std.edv** _Val)
    {
        return _Val;
    }

    internal static unsafe std.edx** IdentitySetNodeSlot(std.edx** _Val)
    {
        return _Val;
    }

    internal static unsafe std.NativeBlock16Part06* IdentityMapNodeHead(std.NativeBlock16Part06* _Val)
    {
        return _Val;
    }

    internal static unsafe std.NativeBlock16Part07* IdentitySetNodeHead(std.NativeBlock16Part07* _Val)
    {
        return _Val;
    }

    internal static unsafe std.edt** IdentityElementArg(std.edt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.edv** IdentityMapNodeArg(std.edv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.edx** IdentitySetNodeArg(std.edx** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This placement form returns _Where without allocating anything. Size and tag are ignored;
    /// the tag's type only selects this overload among the others in the file.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, aa.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete has an empty body, so nothing is released when it is selected.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, aa.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Gets the exception's extended stack trace and writes it to DebugWin with a "Backup
    /// Exception:" prefix. Every reporter in this file writes this same prefix.
    /// </summary>
    internal static void ReportBackupFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, al.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, al.__clr_placement_new_t tag)
    {
    }

    internal static void ReportBackupFault(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ad.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ad.__clr_placement_new_t tag)
    {
    }

    internal static void ReportBackupError(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    /// <summary>
    /// Passes the appearance viewed as an mwvColor pointer, so aiyk operates on the appearance's
    /// leading bytes as a color, with val supplying the new value.
    /// </summary>
    internal static unsafe void SetLabelAppearanceColor(VerifierUtil.LabelAppearance* appearance, VerifierUtil.mwvColor* val)
    {
        aiyk((VerifierUtil.mwvColor*)appearance, val);
    }

    /// <summary>
    /// Rebuilds the GCHandle from the holder's first eight bytes and returns its target cast to
    /// SimStreamLabelHandler. A zero holder, as FreeLabelHandle leaves it, makes the
    /// IntPtr-to-GCHandle conversion throw InvalidOperationException. A target of another type
    /// makes the cast throw InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe MeldeRix.SimStreamLabelHandler GetLabelHandler(ejz* holder)
    {
        System.IntPtr handlePointer = new System.IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        return (MeldeRix.SimStreamLabelHandler)handle.Target;
    }

    /// <summary>
    /// Frees the handle first and then zeros the holder, so the slot no longer names a released
    /// handle. A second call would convert zero and throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeLabelHandle(ejz* holder)
    {
        System.IntPtr handlePointer = new System.IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)holder = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle, which keeps t reachable by the garbage collector until
    /// FreeLabelHandle runs, and stores the handle value in the holder's first eight bytes. Any
    /// handle already in the holder is overwritten, not freed.
    /// </summary>
    internal static unsafe ejz* SetLabelHandle(ejz* holder, MeldeRix.SimStreamLabelHandler t)
    {
        System.IntPtr handlePointer = (System.IntPtr)GCHandle.Alloc((object)t);
        *(long*)holder = (long)handlePointer.ToPointer();
        return holder;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dv.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, dv.__clr_placement_new_t tag)
    {
    }

    internal static void ReportLabelFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ae.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ae.__clr_placement_new_t tag)
    {
    }

    internal static void ReportLabelError(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    /// <summary>
    /// Runs aguv on the instance, then frees 16 bytes only when bit 0 of flags is set. Flags 0
    /// tears the object down in place; flags 1 also releases its storage. The pointer is returned
    /// in both cases.
    /// </summary>
    internal static unsafe void* DeleteEmgScalar(misc.emg* instance, uint flags)
    {
        aguv(instance);
        if ((flags & 1u) != 0u)
        {
            delete((void*)instance, 16ul);
        }

        return (void*)instance;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dj.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, dj.__clr_placement_new_t tag)
    {
    }

    internal static void ReportDrawFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, cj.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, cj.__clr_placement_new_t tag)
    {
    }

    internal static void ReportDrawError(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, cz.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, cz.__clr_placement_new_t tag)
    {
    }

    internal static void ReportViewFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ag.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ag.__clr_placement_new_t tag)
    {
    }

    internal static void ReportViewError(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    /// <summary>
    /// Bool is marshalled as one byte. Two nulls compare equal, and a null left with a non-null
    /// right compares unequal. Otherwise the result comes from left's Equals(object) override.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreLineDisplayAttributesEqual(MeldeRix.LineDisplayAttributes left, MeldeRix.LineDisplayAttributes right)
    {
        if ((object)left == null)
        {
            return (object)right == null;
        }

        return left.Equals((object)right);
    }

    /// <summary>
    /// Produces a pair only when both optionals hold values, keeping p1 first and p2 second. One or
    /// two empty inputs give None. The tag is not read.
    /// </summary>
    internal static MeldeRix.Util.Optional<System.ValueTuple<MeldeRix.Vectorf, MeldeRix.Vectorf>> CombineOptionalVectors(int tag, MeldeRix.Util.Optional<MeldeRix.Vectorf> p1, MeldeRix.Util.Optional<MeldeRix.Vectorf> p2)
    {
        if (p1.HasValue && p2.HasValue)
        {
            MeldeRix.Vectorf value = p2.Value;
            return MeldeRix.Util.Optional.Some<System.ValueTuple<MeldeRix.Vectorf, MeldeRix.Vectorf>>(System.ValueTuple.Create<MeldeRix.Vectorf, MeldeRix.Vectorf>(p1.Value, value));
        }

        return MeldeRix.Util.Optional.None<System.ValueTuple<MeldeRix.Vectorf, MeldeRix.Vectorf>>();
    }

    /// <summary>
    /// Returns true exactly when u is a ToolpathSliceLinesRenderer or a type derived from it. A
    /// null u fails the as cast and gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSliceLinesRenderer(MeldeRix.ToolpathSliceRenderer u)
    {
        int result;
        if ((object)u as MeldeRix.ToolpathSliceLinesRenderer == null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bt.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bt.__clr_placement_new_t tag)
    {
    }

    internal static float GetFloatMaxValue()
    {
        return float.MaxValue;
    }

    /// <summary>
    /// Forwards to the single-precision ceilf, so the value never passes through double.
    /// </summary>
    internal static float ceil(float _Xx)
    {
        return ceilf(_Xx);
    }

    internal static void ReportRenderFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    /// <summary>
    /// The body is empty, so the callbacks and cursor are left as they were.
    /// </summary>
    internal static unsafe void SetNativeCursorType(MeldeRix.NativeMouseControlCallbacks* callbacks, VerifierUtil.Measure.MouseControlCallbacks.CursorType.Value cursorType)
    {
    }

    internal static unsafe VerifierUtil.LabelDraw.Style* AsLabelDrawStyle(VerifierUtil.LabelDraw* labelDraw)
    {
        return (VerifierUtil.LabelDraw.Style*)labelDraw;
    }

    /// <summary>
    /// The Win32 CopyRect call copies srcRect into rect, viewed as a tagRECT, and the rect is
    /// returned for chaining.
    /// </summary>
    internal static unsafe CRect* CopyRectangle(CRect* rect, tagRECT* srcRect)
    {
        CopyRect((tagRECT*)rect, srcRect);
        return rect;
    }

    /// <summary>
    /// A RECT begins with left and top, so this views the rectangle's top-left corner as a point.
    /// </summary>
    internal static unsafe CPoint* AsCPoint(CRect* rect)
    {
        return (CPoint*)rect;
    }

    internal static unsafe tagRECT* AsTagRect(CRect* rect)
    {
        return (tagRECT*)rect;
    }

    /// <summary>
    /// Divides agww(10) by 43 in float arithmetic.
    /// </summary>
    internal static float GetDefaultRatio()
    {
        return agww(10) / 43f;
    }

    /// <summary>
    /// Reads the array base from the first eight bytes of segments and adds 32 bytes per position,
    /// so _Pos 3 gives base + 96. The position is not checked, so it must be inside the array.
    /// </summary>
    internal static unsafe VerifierUtil.Measure.Distance.Segment* GetDistanceSegment(std.NativeRecord31* segments, ulong _Pos)
    {
        return (VerifierUtil.Measure.Distance.Segment*)((long)(_Pos * 32ul) + *(long*)segments);
    }

    /// <summary>
    /// Replaces the target of the handle already stored in the holder. The handle value, and
    /// therefore the holder, does not change. The holder must already hold an allocated handle, or
    /// the conversion throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe caz* SetManagedTarget(caz* holder, MeldeRix.BoolDelegates.Managed t)
    {
        System.IntPtr handlePointer = new System.IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = (object)t;
        return holder;
    }

    /// <summary>
    /// Follows the same target-replacement pattern as SetManagedTarget, for
    /// HiPointerDelegates.Managed.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe cba* SetManagedTargetAlt(cba* holder, MeldeRix.HiPointerDelegates.Managed t)
    {
        System.IntPtr handlePointer = new System.IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = (object)t;
        return holder;
    }

    /// <summary>
    /// Passes the same pointer as both arguments of yfq.
    /// </summary>
    internal static unsafe float GetCadcamFloat(cadcam.HlValue* value)
    {
        return yfq(value, value);
    }

    internal static unsafe double* AsDoublePointer(cadcam.HfValue* value)
    {
        return (double*)value;
    }

    /// <summary>
    /// Returns the pointer to the larger value. Ties return _Left, and so does any comparison
    /// involving NaN, since the less-than test is then false. Widening to double does not change
    /// the float ordering.
    /// </summary>
    internal static unsafe float* MaxFloatPointer(float* _Left, float* _Right)
    {
        float* result;
        if ((double)(*_Left) < (double)(*_Right))
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }

        return result;
    }

    /// <summary>
    /// Runs aizi, then frees 160 bytes only when bit 0 of flags is set. The pointer is returned
    /// either way.
    /// </summary>
    internal static unsafe void* DeleteLabelDraw(VerifierUtil.LabelDraw* labelDraw, uint flags)
    {
        aizi(labelDraw);
        if ((flags & 1u) != 0u)
        {
            delete((void*)labelDraw, 160ul);
        }

        return (void*)labelDraw;
    }

    /// <summary>
    /// Runs aizf, then frees 40 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteMouseControl(VerifierUtil.Measure.MouseControl* mouseControl, uint flags)
    {
        aizf(mouseControl);
        if ((flags & 1u) != 0u)
        {
            delete((void*)mouseControl, 40ul);
        }

        return (void*)mouseControl;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bi.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bi.__clr_placement_new_t tag)
    {
    }

    internal static void ReportMouseFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe misc.mwAutoCriticalSection* AllocateCriticalSections(std.aub* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            wqe();
        }

        ulong byteCount = _Count * 8ul;
        void* block;
        if (byteCount >= 4096ul)
        {
            block = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }

        return (misc.mwAutoCriticalSection*)block;
    }

    /// <summary>
    /// Runs agzm, then frees 16 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteEthScalar(misc.eth* instance, uint flags)
    {
        agzm(instance);
        if ((flags & 1u) != 0u)
        {
            delete((void*)instance, 16ul);
        }

        return (void*)instance;
    }

    internal static unsafe misc.mwAutoCriticalSection* GetCriticalSectionIterator(std.eti* iterator)
    {
        return agzh((std.etj*)iterator);
    }

    /// <summary>
    /// Returns the same eight-byte bound checked by both critical-section allocators.
    /// </summary>
    internal static unsafe ulong GetCriticalSectionMaxCount(std.atu* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe misc.mwAutoCriticalSection** AllocateCriticalSectionPointers(std.auf* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            wqe();
        }

        ulong byteCount = _Count * 8ul;
        void* block;
        if (byteCount >= 4096ul)
        {
            block = xls(byteCount);
        }
        else if (byteCount != 0ul)
        {
            block = @new(byteCount);
        }
        else
        {
            block = null;
        }

        return (misc.mwAutoCriticalSection**)block;
    }

    internal static unsafe std.aub* AsCriticalSectionAllocator(std.atu* allocator)
    {
        return (std.aub*)allocator;
    }

    internal static unsafe ulong GetCriticalSectionMaxSize(std.aub* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe std.aub* AsCriticalSectionBase(std.aue* container)
    {
        return (std.aub*)container;
    }

    internal static unsafe misc.mwCriticalSection* IdentityCriticalSection(misc.mwCriticalSection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Records the section's address in the first eight bytes of _Ptr before aitu runs on the
    /// section.
    /// </summary>
    internal static unsafe void ConstructAutoCriticalSection(std.aub* allocator, misc.mwAutoCriticalSection* _Ptr, misc.mwCriticalSection* section)
    {
        *(long*)_Ptr = (long)section;
        aitu(section);
    }

    internal static unsafe misc.mwAutoCriticalSection** GetCriticalSectionPointer(misc.mwAutoCriticalSection*** _It)
    {
        // Reads the pointer stored at the iterator's address.
        return (misc.mwAutoCriticalSection**)(*(long*)_It);
    }

    /// <summary>
    /// Takes the byte distance between the two stored addresses and shifts it right by three,
    /// giving a count of eight-byte pointers. Addresses 40 bytes apart give 5. _Last must not
    /// precede _First, or the count is negative.
    /// </summary>
    internal static unsafe long CountCriticalSections(misc.mwAutoCriticalSection*** _First, misc.mwAutoCriticalSection*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe misc.mwAutoCriticalSection** OffsetCriticalSectionPointer(misc.mwAutoCriticalSection*** _It, long _Off)
    {
        return (misc.mwAutoCriticalSection**)(*(long*)_It);
    }

    internal static unsafe void NoOpDestroyCriticalSections(misc.mwAutoCriticalSection** _First, misc.mwAutoCriticalSection** _Last)
    {
    }

    internal static unsafe std.aub* IdentityCriticalSectionAllocator(std.aub* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aua* IdentityCriticalSectionRef(std.aua* _Val)
    {
        return _Val;
    }

    internal static unsafe void* DeleteMeasureTool(VerifierUtil.Measure.Tool* tool, uint flags)
    {
        // Runs aizp, then frees 16 bytes only when bit 0 of flags is set.
        aizp(tool);
        if ((flags & 1u) != 0u)
        {
            delete((void*)tool, 16ul);
        }

        return (void*)tool;
    }

    internal static unsafe void NoOpDestroyCriticalSectionRange(misc.mwAutoCriticalSection*** _First, misc.mwAutoCriticalSection*** _Last)
    {
    }

    /// <summary>
    /// Copies the stored pointer value from _UIt into _It.
    /// </summary>
    internal static unsafe void AssignCriticalSectionPointer(misc.mwAutoCriticalSection*** _It, misc.mwAutoCriticalSection*** _UIt)
    {
        *(long*)_It = *(long*)_UIt;
    }

    internal static unsafe std.aub* IdentityCriticalSectionArg(std.aub* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Widens to double for Math.Abs and narrows back. Every float survives this round trip
    /// exactly, so the result equals the float's absolute value, and NaN stays NaN.
    /// </summary>
    internal static unsafe float GetAbsoluteValue(float* rValue)
    {
        float value = *rValue;
        return (float)System.Math.Abs((double)value);
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dm.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, dm.__clr_placement_new_t tag)
    {
    }

    internal static void ReportAbsoluteFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bf.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bf.__clr_placement_new_t tag)
    {
    }

    internal static void ReportFilterFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ca.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ca.__clr_placement_new_t tag)
    {
    }

    internal static void ReportCompareFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dc.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, dc.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Adds roughly 1e-6 to source in double precision before comparing. With source 2.0, a
    /// toCompare of 2.0 gives false and 2.5 gives true. A value above source but within the
    /// tolerance also counts as not greater.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGreaterWithTolerance(float* toCompare, float* source)
    {
        int result;
        if (*toCompare > *source + 9.999999974752427e-07)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result != 0;
    }

    /// <summary>
    /// Sends aixe a true flag only when the scale factor is exactly 1.0. A factor of 1.0 passes
    /// true, and 2.54 or 0.9999 pass false.
    /// </summary>
    internal static unsafe void ConvertMeasurableUnits(measures.mwMeasurable* measurable, measures.mwMeasurable* toBeChangedOnNewUnits, measures.mwUnitsFactory.Units units, double* scaleFactor)
    {
        byte unscaled;
        if (*scaleFactor == 1d)
        {
            unscaled = 1;
        }
        else
        {
            unscaled = 0;
        }

        aixe(toBeChangedOnNewUnits, units, unscaled != 0);
    }

    internal static void ReportConversionFailure(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine($"Backup Exception: {trace}");
    }

    /// <summary>
    /// Returns the first argument; the second is not read.
    /// </summary>
    internal static unsafe cadcam.rd* IdentityCadcamRd(cadcam.rd* value, cadcam.rd* other)
    {
        return value;
    }

    internal static unsafe cadcam.rj* IdentityCadcamRj(cadcam.rj* value, cadcam.rj* other)
    {
        return value;
    }

    internal static unsafe void ClearVectorStorage(std.NativeRecord41* vector)
    {
        ahdi(vector);
    }

    /// <summary>
    /// Adds 16 bytes to the address held in the list's first eight bytes.
    /// </summary>
    internal static unsafe misc.aaa* GetLmHeader(std.lm* list)
    {
        return (misc.aaa*)(*(long*)list + 16L);
    }

    /// <summary>
    /// Skips all work when a container is assigned to itself. Otherwise it runs aheb on the target
    /// and then ahec with _Right.
    /// </summary>
    internal static unsafe std.vn* AssignVnContainer(std.vn* container, std.vn* _Right)
    {
        if (container != _Right)
        {
            aheb(container);
            ahec(container, _Right);
        }

        return container;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqual(cadcam.vf* iterator, cadcam.vf* iter)
    {
        // Compares only the stored addresses, so two iterators are equal exactly when they point
        // at the same element.
        return *(long*)iterator != *(long*)iter;
    }

    internal static unsafe cadcam.vg* GetCadcamVg(cadcam.vf* iterator)
    {
        return ahdw(iterator);
    }

    internal static unsafe cadcam.HkValue* GetVectorFirstElement(std.NativeRecord41* vector)
    {
        // Reads the first element's address from the vector's first eight bytes.
        return (cadcam.HkValue*)(*(long*)vector);
    }

    internal static unsafe cadcam.HkValue* GetVectorElementAt(std.NativeRecord41* vector, ulong _Pos)
    {
        // Adds 16 bytes per position to the stored base, so _Pos 2 gives base + 32.
        return (cadcam.HkValue*)((long)(_Pos * 16ul) + *(long*)vector);
    }

    internal static unsafe std.NativeBlock8Part111* CopyVectorIterator(std.NativeRecord41* vector, std.NativeBlock8Part111* iterator)
    {
        *(long*)iterator = *(long*)vector;
        return iterator;
    }

    internal static unsafe void AssignVnWithAllocators(std.vn* container, std.vn* _Right, std._Equal_allocators equalAllocators)
    {
        // Makes the same two calls as AssignVnContainer, without the self-assignment test. The
        // allocator tag is not read.
        aheb(container);
        ahec(container, _Right);
    }

    internal static unsafe std.NativeBlock8Part111* ConstructVectorIterator(std.NativeBlock8Part111* iterator, cadcam.HkValue* element, std._Container_base0* container)
    {
        *(long*)iterator = (long)element;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(cadcam.vf* iterator, cadcam.vf* iter)
    {
        return *(long*)iterator == *(long*)iter;
    }

    internal static unsafe std.eyh* AsVectorHeaderAlt(std.NativeRecord41* vector)
    {
        return (std.eyh*)vector;
    }

    internal static unsafe void NoOpAssignVectorRange(std.NativeRecord41* vector, cadcam.HkValue* _First, cadcam.HkValue* _Last)
    {
    }

    internal static unsafe long CountWzNodes(std.NativeBlock8Part78* node, std.NativeBlock8Part78* _Right)
    {
        // Computes node minus _Right in 16-byte units, so addresses 48 bytes apart give 3. This
        // matches the 16-byte step used by DecrementWzNode.
        return (*(long*)node - *(long*)_Right) >> 4;
    }

    internal static unsafe std.NativeBlock8Part78* DecrementWzNode(std.NativeBlock8Part78* node)
    {
        *(long*)node = *(long*)node - 16L;
        return node;
    }

    internal static unsafe std.eyh* AsEyhHeader(std.eyi* header)
    {
        return (std.eyh*)header;
    }

    internal static unsafe void NoOpDestroyWx(std.wx* value)
    {
    }

    internal static unsafe std.wy* CopyVnIterator(std.vn* container, std.wy* iterator)
    {
        *(long*)iterator = *(long*)container;
        return iterator;
    }

    internal static unsafe std.xp* IdentityXpAllocator(std.xp* allocator, std.xp* _Al)
    {
        return allocator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueAzp(cadcam.azp* value, float tolerance)
    {
        // Returns true for any input; the tolerance is not read.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueVg(cadcam.vg* value, double tolerance)
    {
        // Returns true for any input; the tolerance is not read.
        return true;
    }

    internal static unsafe misc.fg.__l5.eyk* ConstructFgEyk(misc.fg.__l5.eyk* target, misc.exx* source)
    {
        // Runs ahfj with the target viewed as misc.exx and the given source, and returns the
        // target for chaining.
        ahfj((misc.exx*)target, source);
        return target;
    }
}
