using System.Diagnostics;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void DestroyCriticalSection(misc.mwCriticalSection* p0);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void DestroyCpuTickTimer(misc.winCpuTickTimer* p0);

    internal static unsafe misc.NativeLayout16B.NativeBlockB* AssignNativeBlockB(misc.NativeLayout16B.NativeBlockB* a, misc.eyl* b)
    {
        ahfr((misc.eyl*)a, b);
        return a;
    }

    internal static unsafe cadcam.baf* GetBafPointer(std.eyd* a)
    {
        // The first 8 bytes of a hold the element pointer, and it is returned without being
        // dereferenced.
        return (cadcam.baf*)*(long*)a;
    }

    internal static unsafe cadcam.baf* GetBafPointerConst(std.eyd* a)
    {
        return (cadcam.baf*)*(long*)a;
    }

    internal static unsafe cadcam.ue* GetUePointer(std.exy* a)
    {
        return (cadcam.ue*)*(long*)a;
    }

    internal static unsafe cadcam.HkValue* GetHkPointer(std.NativeBlock8Part111* a)
    {
        return (cadcam.HkValue*)*(long*)a;
    }

    internal static unsafe std.exz* ForwardExz(std.exz* a)
    {
        return a;
    }

    internal static unsafe std.exy* ForwardExy(std.exy* a)
    {
        return a;
    }

    internal static unsafe std.vn* MoveVn(std.vn* a)
    {
        return a;
    }

    internal static unsafe std.za* MoveZa(std.za* a)
    {
        return a;
    }

    /// <summary>
    /// The new iterator copies the single 8-byte pointer from _It.
    /// </summary>
    internal static unsafe std.wy* ConstructWyFromVj(std.wy* a, std.vj* _It)
    {
        *(long*)a = *(long*)_It;
        return a;
    }

    internal static unsafe void VerifyXpRange(std.xp* _Left, std.xp* _Right)
    {
    }

    internal static unsafe void DestroyHkRange(cadcam.HkValue* _First, cadcam.HkValue* _Last, std.eyh* _Al)
    {
    }

    internal static unsafe void SwapWwPointers(std.ww** _Left, std.ww** _Right)
    {
        // Values are swapped as raw 64-bit words, so both slots must hold pointers.
        std.ww* tmp = (std.ww*)*((long*)_Left);
        *((long*)_Left) = *((long*)_Right);
        *((long*)_Right) = (long)tmp;
    }

    internal static unsafe void DestroyNativeBlockA(misc.NativeLayout16A.NativeBlockA* a)
    {
        ahfk((misc.exx*)a);
    }

    internal static unsafe void DestroyNativeBlockB(misc.NativeLayout16B.NativeBlockB* a)
    {
        ahfs((misc.eyl*)a);
    }

    [SecuritySafeCritical]
    internal static unsafe MeldeRix.Contour3d GetContour3d(eyr* p)
    {
        // The first 8 bytes of the slot hold a GCHandle value as a 64-bit integer. A slot that was
        // never initialised or has already been freed holds zero, and the conversion below throws.
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        return (MeldeRix.Contour3d)gcHnd.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeContour3dHandle(eyr* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        // After Free the slot is set to zero. Converting a zero IntPtr to GCHandle throws
        // InvalidOperationException, so a later Get or Free on this slot fails loudly instead of
        // reaching a released handle.
        gcHnd.Free();
        *(long*)p = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe MeldeRix.Contour3df GetContour3df(NativeBlockD* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        return (MeldeRix.Contour3df)gcHnd.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeContour3dfHandle(NativeBlockD* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Free();
        *(long*)p = 0;
    }

    [SpecialName]
    internal static unsafe NativeBlockD* CopyContour3dfHandle(NativeBlockD* v, NativeBlockD* r)
    {
        // This allocates a second handle to the same target rather than copying the handle value.
        // v and r then each own a handle, and either can be freed once without invalidating the
        // other.
        IntPtr hnd = new IntPtr(*(long*)r);
        IntPtr value;
        GCHandle gcHnd = (GCHandle)hnd;
        value = (IntPtr)GCHandle.Alloc(gcHnd.Target);
        *(long*)v = (long)value.ToPointer();
        return v;
    }

    internal static unsafe NativeBlockD* InitContour3dfHandle(NativeBlockD* p, MeldeRix.Contour3df t)
    {
        // A handle from GCHandle.Alloc(t) keeps t alive without pinning it, so native code may
        // hold the handle but never the object's address. The handle must be released through the
        // matching Free method, or t stays reachable.
        IntPtr hnd = (IntPtr)GCHandle.Alloc(t);
        *(long*)p = (long)hnd.ToPointer();
        return p;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeContour2dfHandle(NativeBlockC* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Free();
        *(long*)p = 0;
    }

    [SpecialName]
    internal static unsafe NativeBlockC* CopyContour2dfHandle(NativeBlockC* v, NativeBlockC* r)
    {
        // As with the 3d variant, v gets its own new handle to r's target, so freeing one slot
        // leaves the other usable.
        IntPtr hnd = new IntPtr(*(long*)r);
        IntPtr value;
        GCHandle gcHnd = (GCHandle)hnd;
        value = (IntPtr)GCHandle.Alloc(gcHnd.Target);
        *(long*)v = (long)value.ToPointer();
        return v;
    }

#if MELDERIX_LEFT_OUT // MeldeRix.Contour2df is left out of 020's build (it cannot compile there); nothing calls this
    internal static unsafe NativeBlockC* InitContour2dfHandle(NativeBlockC* p, MeldeRix.Contour2df t)
    {
        IntPtr hnd = (IntPtr)GCHandle.Alloc(t);
        *(long*)p = (long)hnd.ToPointer();
        return p;
    }
#endif

    internal static unsafe cadcam.HkValue* GetHkPointerConst(std.NativeBlock8Part111* a)
    {
        return (cadcam.HkValue*)*((long*)a);
    }

    internal static unsafe std.eyh* ForwardEyh(std.eyh* a)
    {
        return a;
    }

    internal static unsafe cadcam.ue* GetUePointerFromEyf(std.eyf* a)
    {
        return (cadcam.ue*)*((long*)a);
    }

    internal static unsafe std.wy* ConvertVjToWy(std.vj* a, std.wy* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.li* MakeVnIterator(std.vn* a, std.li* b, std.ww* _Where)
    {
        *(long*)b = (long)_Where;
        return b;
    }

    internal static unsafe void PushBackBas(std.bav* a, misc.bas* _Val)
    {
        ahkr(a, *(long*)a, _Val);
    }

    internal static unsafe cadcam.baf* GetBafPointerFromEyg(std.eyg* a)
    {
        return (cadcam.baf*)*(long*)a;
    }

    internal static unsafe std.lm* GetAatBegin(std.aat* a, std.lm* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.ayo* ConstructAyo(std.ayo* a, std.baw* A_0, std.bax* A_1)
    {
        *(long*)a = (long)A_0;
        return a;
    }

    internal static unsafe std.lm* ConstructLm(std.lm* a, std.aav* A_0, std.aaw* A_1)
    {
        *(long*)a = (long)A_0;
        return a;
    }

    internal static unsafe std.ayo* MakeBavIterator(std.bav* a, std.ayo* b, std.baw* _Where)
    {
        *(long*)b = (long)_Where;
        return b;
    }

    internal static unsafe std.abp* GetAatAllocator(std.aat* a)
    {
        return (std.abp*)a;
    }

    internal static unsafe std.lm* MakeAatIterator(std.aat* a, std.lm* b, std.aav* _Where)
    {
        *(long*)b = (long)_Where;
        return b;
    }

    internal static unsafe std.bbj* GetBavAllocator(std.bav* a)
    {
        return (std.bbj*)a;
    }

    internal static unsafe std.abp* GetAbtAllocator(std.abt* a)
    {
        return (std.abp*)a;
    }

    internal static unsafe void OrphanAavPointer(std.aaw* a, std.aav* _Ptr)
    {
    }

    internal static unsafe std.bbj* GetBbkAllocator(std.bbk* a)
    {
        return (std.bbj*)a;
    }

    internal static unsafe void SwapWwPointersAlt(std.ww** _Left, std.ww** _Right)
    {
        std.ww* tmp = (std.ww*)*((long*)_Left);
        *((long*)_Left) = *((long*)_Right);
        *((long*)_Right) = (long)tmp;
    }

    internal static unsafe misc.NativeLayout16A.NativeBlockA* ForwardNativeBlockA(misc.NativeLayout16A.NativeBlockA* a)
    {
        return a;
    }

    internal static unsafe misc.NativeLayout16B.NativeBlockB* ForwardNativeBlockB(misc.NativeLayout16B.NativeBlockB* a)
    {
        return a;
    }

    internal static unsafe cadcam.ue* ForwardUe(cadcam.ue* a)
    {
        return a;
    }

    internal static unsafe cadcam.ue* MoveUe(cadcam.ue* a)
    {
        return a;
    }

    internal static unsafe cadcam.ro* ForwardRo(cadcam.ro* a)
    {
        return a;
    }

    internal static unsafe void VerifyHkRange(std.NativeBlock8Part111* _First, std.NativeBlock8Part111* _Last)
    {
    }

    internal static unsafe void VerifyVjRange(std.vj* _First, std.vj* _Last)
    {
    }

    internal static unsafe std.xp* ForwardXp(std.xp* a)
    {
        return a;
    }

    internal static unsafe std.xp* ForwardXpConst(std.xp* a)
    {
        return a;
    }

    internal static unsafe void ConstructWwPointer(std.ww** _Obj, std.ww** a)
    {
        *((long*)_Obj) = *((long*)a);
    }

    internal static unsafe std.ww* ExchangeWwPointer(std.ww** _Val, std.ww** _New_val)
    {
        std.ww* tmp = (std.ww*)*((long*)_Val);
        *((long*)_Val) = *((long*)_New_val);
        // The old pointer is returned after _Val takes the new one, so the caller becomes
        // responsible for what it referred to.
        return tmp;
    }

    internal static unsafe cadcam.HkValue* UnfancyHk(cadcam.HkValue* a)
    {
        return a;
    }

    internal static unsafe std.bax* MoveBax(std.bax* a)
    {
        return a;
    }

    internal static unsafe std.aaw* MoveAaw(std.aaw* a)
    {
        return a;
    }

    internal static unsafe void DeallocateAav(std.abp* _Al, std.aav* _Ptr)
    {
        // An aav node is released as a 32-byte block.
        delete(_Ptr, 32);
    }

    internal static unsafe void SwapAzlPointers(cadcam.azl** _Left, cadcam.azl** _Right)
    {
        cadcam.azl* tmp = (cadcam.azl*)*((long*)_Left);
        *((long*)_Left) = *((long*)_Right);
        *((long*)_Right) = (long)tmp;
    }

    internal static unsafe void SwapUePointers(cadcam.ue** _Left, cadcam.ue** _Right)
    {
        cadcam.ue* tmp = (cadcam.ue*)*((long*)_Left);
        *((long*)_Left) = *((long*)_Right);
        *((long*)_Right) = (long)tmp;
    }

    internal static unsafe ulong GetBavMaxSize(std.bav* a)
    {
        return 576460752303423487;
    }

    internal static unsafe std.bbj* GetBavAllocatorConst(std.bav* a)
    {
        return (std.bbj*)a;
    }

    internal static unsafe ulong GetBbjMaxSize(std.bbj* a)
    {
        return 576460752303423487;
    }

    internal static unsafe std.bbj* GetBbkAllocatorConst(std.bbk* a)
    {
        return (std.bbj*)a;
    }

    internal static unsafe std.ww** ForwardWwPointer(std.ww** a)
    {
        return a;
    }

    internal static unsafe void ConstructUe(cadcam.ue* _Obj, cadcam.ue* a)
    {
        zyn(_Obj, a);
    }

    internal static unsafe std.ww* ExchangeWwPointerAlt(std.ww** _Val, std.ww** _New_val)
    {
        std.ww* tmp = (std.ww*)*((long*)_Val);
        *((long*)_Val) = *((long*)_New_val);
        return tmp;
    }

    internal static unsafe std.ww** MoveWwPointer(std.ww** a)
    {
        return a;
    }

    internal static unsafe misc.bas* ForwardBas(misc.bas* a)
    {
        return a;
    }

    internal static unsafe misc.aaa* MoveAaa(misc.aaa* a)
    {
        return a;
    }

    internal static unsafe void DestroyAaa(std.abp* __unnamed000, misc.aaa* _Ptr)
    {
        ahna(_Ptr);
    }

    internal static unsafe void DestroyAavPointer(std.aav** _Obj)
    {
    }

    internal static unsafe cadcam.azl** MoveAzlPointer(cadcam.azl** a)
    {
        return a;
    }

    internal static unsafe cadcam.ue** MoveUePointer(cadcam.ue** a)
    {
        return a;
    }

    internal static unsafe void ConstructBawPointer(std.baw** _Obj, std.baw** a)
    {
        *((long*)_Obj) = *((long*)a);
    }

    internal static unsafe misc.bas* MoveBas(misc.bas* a)
    {
        return a;
    }

    internal static unsafe void DestroyBas(std.bbj* __unnamed000, misc.bas* _Ptr)
    {
        ahev(_Ptr);
    }

    internal static unsafe std.ww* ExchangeWwPointerWithVoid(std.ww** _Val, void** _New_val)
    {
        std.ww* tmp = (std.ww*)*((long*)_Val);
        *((long*)_Val) = *((long*)_New_val);
        return tmp;
    }

    internal static unsafe void* DeletingDestructorAaa(misc.aaa* a, uint A_0)
    {
        ahna(a);
        // Bit 0 of A_0 decides whether the memory is released after the destructor runs. With the
        // bit clear the object is only destroyed in place. The size given to delete must match the
        // object's 16 bytes.
        if ((A_0 & 1) != 0)
        {
            delete(a, 16);
        }
        return a;
    }

    internal static unsafe void* DeletingDestructorBas(misc.bas* a, uint A_0)
    {
        ahev(a);
        if ((A_0 & 1) != 0)
        {
            delete(a, 16);
        }
        return a;
    }

    internal static unsafe void DestroyEzg(std.ezg* a)
    {
        ahfs((misc.eyl*)a);
    }

    internal static unsafe void DestroyEzh(std.ezh* a)
    {
        ahfk((misc.exx*)a);
    }

    internal static unsafe misc.NativeLayout16B.NativeBlockB* GetEzgStorage(std.ezg* a)
    {
        return (misc.NativeLayout16B.NativeBlockB*)a;
    }

    internal static unsafe misc.NativeLayout16B.NativeBlockB* GetEzgStorageConst(std.ezg* a)
    {
        return (misc.NativeLayout16B.NativeBlockB*)a;
    }

    internal static unsafe misc.NativeLayout16A.NativeBlockA* GetEzhStorage(std.ezh* a)
    {
        return (misc.NativeLayout16A.NativeBlockA*)a;
    }

    internal static unsafe misc.NativeLayout16A.NativeBlockA* GetEzhStorageConst(std.ezh* a)
    {
        return (misc.NativeLayout16A.NativeBlockA*)a;
    }

    internal static unsafe void PushBackVi(std.vn* a, misc.vi* _Val)
    {
        ahnl(a, *(long*)a, _Val);
    }

    internal static unsafe std.baw* AllocateBaw(std.bbj* a, ulong _Count)
    {
        // 576460752303423487 is 2^59 - 1, and times 32 it gives 2^64 - 32. Any count up to this
        // limit yields a byte size that fits in ulong; the check has to precede the
        // multiplication.
        if (_Count > 576460752303423487)
        {
            wqe();
        }
        ulong _Bytes = _Count * 32;
        void* _Ptr;
        // Requests of 4096 bytes or more go through xls and smaller ones through @new. A zero
        // count allocates nothing and returns null, so callers must accept a null buffer for an
        // empty request.
        if (_Bytes >= 4096)
        {
            _Ptr = xls(_Bytes);
        }
        else if (_Bytes == 0)
        {
            _Ptr = null;
        }
        else
        {
            _Ptr = @new(_Bytes);
        }
        return (std.baw*)_Ptr;
    }

    internal static unsafe void ConstructBas(std.bbj* __unnamed000, misc.bas* _Ptr, misc.bas* a)
    {
        aheu(_Ptr, a);
    }

    internal static unsafe std.baw** MoveBawPointer(std.baw** a)
    {
        return a;
    }

    internal static unsafe std.baw** ForwardBawPointer(std.baw** a)
    {
        return a;
    }

    internal static unsafe misc.NativeLayout16B.NativeBlockB* MoveNativeBlockB(misc.NativeLayout16B.NativeBlockB* a)
    {
        return a;
    }

    internal static unsafe misc.NativeLayout16A.NativeBlockA* MoveNativeBlockA(misc.NativeLayout16A.NativeBlockA* a)
    {
        return a;
    }

    internal static unsafe misc.vi* ForwardVi(misc.vi* a)
    {
        return a;
    }

    internal static unsafe misc.NativeLayout16B.NativeBlockB* ForwardNativeBlockBConst(misc.NativeLayout16B.NativeBlockB* a)
    {
        return a;
    }

    internal static unsafe cadcam.azl** ForwardAzlPointer(cadcam.azl** a)
    {
        return a;
    }

    internal static unsafe misc.NativeLayout16A.NativeBlockA* ForwardNativeBlockAConst(misc.NativeLayout16A.NativeBlockA* a)
    {
        return a;
    }

    internal static unsafe cadcam.ue** ForwardUePointer(cadcam.ue** a)
    {
        return a;
    }

    internal static unsafe misc.vi* ForwardViConst(misc.vi* a)
    {
        return a;
    }

    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, ac.__clr_placement_new_t __unnamed002)
    {
        // Placement form: no memory is obtained, and the object is built at _Where, which the
        // caller owns.
        return _Where;
    }

    /// <summary>
    /// This is the placement counterpart and frees nothing, because placement storage belongs to
    /// the caller.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, ac.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe ushort* ForwardWideChars(ushort* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, bx.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, bx.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, ay.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, ay.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, du.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, du.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, cw.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, cw.__clr_placement_new_t A_2)
    {
    }

    internal static MeldeRix.Vectorf ComputeSideDirection(MeldeRix.Vectorf prevMoveDir, MeldeRix.Vectorf nextMoveDir, MeldeRix.Vectorf zAxis)
    {
        MeldeRix.Vectorf result;
        // When the next move almost exactly reverses the previous one, their sum is close to zero.
        // A cross product of that sum would have no usable direction, so the side is taken from
        // the previous move alone.
        if (MeldeRix.Util.MathUtil.IsEq(prevMoveDir, -nextMoveDir, 0.001f))
        {
            result = MeldeRix.Vectorf.CrossProduct(prevMoveDir, zAxis);
        }
        else
        {
            // The sum of the two move directions points between them, so the side direction is
            // perpendicular to both that bisector and zAxis. For example, prev (1,0,0) and next
            // (0,1,0) sum to (1,1,0), and with zAxis (0,0,1) the result is a unit vector
            // perpendicular to (1,1,0) in the XY plane.
            result = MeldeRix.Vectorf.CrossProduct(nextMoveDir + prevMoveDir, zAxis);
        }
        // Callers receive a unit vector whichever branch was taken. A move parallel to zAxis gives
        // a zero cross product, so moves are expected to have a component across zAxis.
        result.Normalize();
        return result;
    }

    internal static Tuple<MeldeRix.Vectorf, MeldeRix.Vectorf> ComputeArrowHeadLegs(MeldeRix.Vectorf basePos, MeldeRix.Vectorf headPos, MeldeRix.Vectorf zAxis)
    {
        MeldeRix.Vectorf shaft = headPos - basePos;
        MeldeRix.Vectorf offset = MeldeRix.Vectorf.CrossProduct(shaft, zAxis);
        // The length is read before shaft is normalised, because after Normalize it would be 1 and
        // both scale factors below would lose their meaning.
        float len = shaft.Length;
        offset.Normalize();
        // The sideways half-width of the head is 5% of the arrow length.
        offset.MultiplyThis(len * 0.05f);
        shaft.Normalize();
        // Both legs sit at 90% of the way from base to head.
        shaft.MultiplyThis(len * 0.9f);
        // For example, base (0,0,0), head (10,0,0) and zAxis (0,0,1) give len 10, and the legs
        // land at (9,0.5,0) and (9,-0.5,0), one on each side of the shaft.
        MeldeRix.Vectorf posLeg = basePos + shaft + offset;
        MeldeRix.Vectorf negLeg = basePos + shaft - offset;
        return Tuple.Create(posLeg, negLeg);
    }

    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, co.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, co.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, bo.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, bo.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void DestroyBinOutputStream(misc.mwBinOutputStream* a)
    {
    }

    internal static unsafe void DestroySetToolParameters(VerifierUtil.mwSetToolParameters* a)
    {
        abmy((misc.yc*)a);
    }

    internal static unsafe void ProgressSetMessage(mwMachSimVerifierProgressHandler* a, misc.mwstring* msg)
    {
    }

    internal static unsafe void ProgressSetTotalTime(mwMachSimVerifierProgressHandler* a, uint total_time)
    {
    }

    internal static unsafe void ProgressSetTime(mwMachSimVerifierProgressHandler* a, uint time)
    {
    }

    internal static unsafe void ProgressBeginSection(mwMachSimVerifierProgressHandler* a, misc.mwstring* section_name)
    {
    }

    internal static unsafe void ProgressEndSection(mwMachSimVerifierProgressHandler* a)
    {
    }

    internal static unsafe void ProgressReset(mwMachSimVerifierProgressHandler* a)
    {
    }

    internal static unsafe void ProgressSetComplete(mwMachSimVerifierProgressHandler* a, [MarshalAs(UnmanagedType.U1)] bool complete)
    {
    }

    internal static unsafe void ProgressCancel(mwMachSimVerifierProgressHandler* a)
    {
    }

    internal static unsafe uint ProgressUpdate(mwMachSimVerifierProgressHandler* a, uint percent)
    {
        return 0;
    }

    internal static unsafe void DestroyFunctionCallback(MeldeRix.fhd* a)
    {
        // The callback holder is freed through its handle slot, which lies at the holder's
        // address. The slot is zeroed afterwards, so a second teardown throws rather than freeing
        // twice.
        FreeUintFunctionHandle((fhk*)a);
    }

    internal static unsafe void DestroyProgressCallback(MeldeRix.fhe* a)
    {
        // As with DestroyFunctionCallback, the job-progress handle at the holder's address is
        // freed and its slot set to zero.
        FreeJobProgressHandle((fhm*)a);
    }

    internal static unsafe void DestroyActionCallback(MeldeRix.fhf* a)
    {
        // As with DestroyFunctionCallback, the action handle at the holder's address is freed and
        // its slot set to zero.
        FreeUintActionHandle((fhl*)a);
    }

    internal static unsafe void* DeletingDestructorBzr(MeldeRix.bzr* a, uint A_0)
    {
        // The cast passes a's own address, so this relies on the critical section lying at the
        // start of bzr. Memory is released only when bit 0 of A_0 is set, and then as 24 bytes.
        DestroyCriticalSection((misc.mwCriticalSection*)a);
        if ((A_0 & 1) != 0)
        {
            delete(a, 24);
        }
        return a;
    }

    internal static unsafe void* DeletingDestructorCpuTickTimer(misc.winCpuTickTimer* a, uint A_0)
    {
        // The timer is torn down first, and the 8-byte block is released only when bit 0 of A_0 is
        // set.
        DestroyCpuTickTimer(a);
        if ((A_0 & 1) != 0)
        {
            delete(a, 8);
        }
        return a;
    }

    internal static unsafe void* DeletingDestructorQualityDrawNotifier(misc.QualityDrawNotifier* a, uint A_0)
    {
        ahuf(a);
        if ((A_0 & 1) != 0)
        {
            delete(a, 16);
        }
        return a;
    }

    internal static unsafe void* DeletingDestructorNativeRecord34(std.NativeRecord34* a, uint A_0)
    {
        ahtn(a);
        if ((A_0 & 1) != 0)
        {
            delete(a, 24);
        }
        return a;
    }

    internal static unsafe void DestroyBzr(MeldeRix.bzr* a)
    {
        DestroyCriticalSection((misc.mwCriticalSection*)a);
    }

    internal static unsafe VerifierUtil.mwSetToolParameters* GetToolParametersAt(std.NativeRecord36* a, ulong _Pos)
    {
        // The entry address is the base pointer held in the first 8 bytes of a, plus _Pos * 24.
        // For example, _Pos 3 gives base + 72. Nothing here checks _Pos against the element count,
        // so the caller must keep it in range.
        return (VerifierUtil.mwSetToolParameters*)((long)(_Pos * 24) + *((long*)a));
    }

    internal static unsafe void DestroyNativeRecord36(std.NativeRecord36* a)
    {
        ahtd(a);
    }

    internal static unsafe std.fhh* ForwardFhh(std.fhh* a)
    {
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe byte[] GetByteArray(fhi* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        return (byte[])gcHnd.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe fhi* SetByteArray(fhi* p, byte[] t)
    {
        // This reuses the handle already in the slot, so the slot must first be set up by
        // InitByteArrayHandle. A zero slot makes the conversion throw.
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Target = t;
        return p;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeByteArrayHandle(fhi* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Free();
        *(long*)p = 0;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe fhi* InitByteArrayHandle(fhi* p)
    {
        // Allocating with no target gives a live handle whose Target is null. SetByteArray later
        // swaps in an array without a new allocation, and GetByteArray returns null until that
        // happens.
        IntPtr hnd = (IntPtr)GCHandle.Alloc(null);
        *(long*)p = (long)hnd.ToPointer();
        return p;
    }

    [SecuritySafeCritical]
    internal static unsafe System.IO.Stream GetStream(fhj* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        return (System.IO.Stream)gcHnd.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStreamHandle(fhj* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Free();
        *(long*)p = 0;
    }

    internal static unsafe fhj* InitStreamHandle(fhj* p, System.IO.Stream t)
    {
        IntPtr hnd = (IntPtr)GCHandle.Alloc(t);
        *(long*)p = (long)hnd.ToPointer();
        return p;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeUintFunctionHandle(fhk* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Free();
        *(long*)p = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeUintActionHandle(fhl* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Free();
        *(long*)p = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeJobProgressHandle(fhm* p)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Free();
        *(long*)p = 0;
    }

    internal static unsafe void DestroyNativeRecord34(std.NativeRecord34* a)
    {
        ahtn(a);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ecy* SetEcjHandle(ecy* p, MeldeRix.ecj.Managed t)
    {
        // Only the target of the existing handle changes. The slot keeps the same handle value, so
        // native copies of it stay valid, and the slot must already hold an allocated handle.
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Target = t;
        return p;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ecz* SetEciHandle(ecz* p, MeldeRix.eci.Managed t)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Target = t;
        return p;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe fhk* SetUintFunctionHandle(fhk* p, MeldeRix.UintFunctionHolder.Managed t)
    {
        // This replaces the target of the handle made by InitUintFunctionHandle, with no new
        // allocation. The slot must not be zero.
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Target = t;
        return p;
    }

    internal static unsafe fhk* InitUintFunctionHandle(fhk* p, MeldeRix.UintFunctionHolder.Managed t)
    {
        IntPtr hnd = (IntPtr)GCHandle.Alloc(t);
        *(long*)p = (long)hnd.ToPointer();
        return p;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe fhl* SetUintActionHandle(fhl* p, MeldeRix.UintActionHolder.Managed t)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Target = t;
        return p;
    }

    internal static unsafe fhl* InitUintActionHandle(fhl* p, MeldeRix.UintActionHolder.Managed t)
    {
        IntPtr hnd = (IntPtr)GCHandle.Alloc(t);
        *(long*)p = (long)hnd.ToPointer();
        return p;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe fhm* SetJobProgressHandle(fhm* p, MeldeRix.JobProgressHandlerHolder.Managed t)
    {
        IntPtr hnd = new IntPtr(*(long*)p);
        GCHandle gcHnd = (GCHandle)hnd;
        gcHnd.Target = t;
        return p;
    }

    internal static unsafe fhm* InitJobProgressHandle(fhm* p, MeldeRix.JobProgressHandlerHolder.Managed t)
    {
        IntPtr hnd = (IntPtr)GCHandle.Alloc(t);
        *(long*)p = (long)hnd.ToPointer();
        return p;
    }

    internal static unsafe ulong GetVerificationResultMaxSize(std.NativeRecord34* a)
    {
        // This limit matches the 56-byte result size used in AllocateVerificationResults, so count
        // * 56 stays within ulong.
        return 329406144173384850;
    }

    internal static unsafe std.fhh* GetNativeRecord36Allocator(std.NativeRecord36* a)
    {
        return (std.fhh*)a;
    }

    internal static unsafe std.fhn* GetVerificationResultAllocator(std.NativeRecord34* a)
    {
        return (std.fhn*)a;
    }

    internal static unsafe std.fhn* GetVerificationResultAllocatorConst(std.NativeRecord34* a)
    {
        return (std.fhn*)a;
    }

    internal static unsafe void MoveVerificationResults(std.NativeRecord34* a, VerifierUtil.VerificationResult* _First, VerifierUtil.VerificationResult* _Last, VerifierUtil.VerificationResult* _Dest)
    {
        ahum(_First, _Last, _Dest, (std.fhn*)a);
    }

    internal static unsafe ulong GetVerificationResultAllocatorMaxSize(std.fhn* A_0)
    {
        return 329406144173384850;
    }

    internal static unsafe VerifierUtil.VerificationResult* AllocateVerificationResults(std.fhn* a, ulong _Count)
    {
        // Past this count, _Count * 56 would wrap around ulong. 329406144173384850 * 56 =
        // 18446744073709551600, which is just below 2^64, so the check must come before the
        // multiplication.
        if (_Count > 329406144173384850)
        {
            wqe();
        }
        ulong _Bytes = _Count * 56;
        void* _Ptr;
        // Routing is by byte size, as in AllocateBaw: 4096 or more goes to xls, 1..4095 to @new,
        // and zero returns null without any call. For example, 73 results are 4088 bytes and use
        // @new, while 74 results are 4144 bytes and use xls.
        if (_Bytes >= 4096)
        {
            _Ptr = xls(_Bytes);
        }
        else if (_Bytes == 0)
        {
            _Ptr = null;
        }
        else
        {
            _Ptr = @new(_Bytes);
        }
        return (VerifierUtil.VerificationResult*)_Ptr;
    }

    internal static unsafe std.fhh* GetFhpAllocator(std.fhp* a)
    {
        return (std.fhh*)a;
    }

    internal static unsafe std.fhn* GetFhqAllocator(std.fhq* a)
    {
        return (std.fhn*)a;
    }

    internal static unsafe std.fhn* GetFhqAllocatorConst(std.fhq* a)
    {
        return (std.fhn*)a;
    }

    internal static unsafe void MoveVerificationResultsTagged(std.NativeRecord34* a, VerifierUtil.VerificationResult* _First, VerifierUtil.VerificationResult* _Last, VerifierUtil.VerificationResult* _Dest, std.AllocatorSpecifier __unnamed003)
    {
        ahum(_First, _Last, _Dest, (std.fhn*)a);
    }

    /// <summary>
    /// The first 8 bytes behind _It are read as the result pointer.
    /// </summary>
    internal static unsafe VerifierUtil.VerificationResult* UnwrapVerificationResult(VerifierUtil.VerificationResult** _It)
    {
        return (VerifierUtil.VerificationResult*)*(long*)_It;
    }

    internal static unsafe void ReleaseFhsBuffer(std.fhs* a)
    {
        ulong addr = (ulong)*((long*)a);
        // A zero pointer in the first 8 bytes means there is no buffer, so nothing is released.
        if (addr != 0)
        {
            ahtd(addr);
        }
    }

    internal static unsafe void ReserveToolParameters(std.NativeRecord36* a, ulong _Newcapacity)
    {
        // This is the same limit GetToolParametersMaxSize reports. With 24-byte entries (see
        // GetToolParametersAt), 768614336404564650 * 24 = 18446744073709551600, which still fits
        // in ulong.
        if (_Newcapacity > 768614336404564650)
        {
            ahvf();
        }
        ahvg(a, _Newcapacity);
    }

    internal static unsafe std.fhn* ForwardFhn(std.fhn* A_0)
    {
        return A_0;
    }

    internal static unsafe ulong GetToolParametersMaxSize(std.NativeRecord36* A_0)
    {
        return 768614336404564650;
    }

    internal static unsafe std.fhh* GetNativeRecord36AllocatorConst(std.NativeRecord36* a)
    {
        return (std.fhh*)a;
    }

    internal static unsafe ulong GetFhhMaxSize(std.fhh* A_0)
    {
        return 768614336404564650;
    }
}
