/*
 * Low-level helpers over native memory that hold 12-byte triangle-index records, 36-byte edge
 * elements, 20-byte point records, uints and floats. Most of them treat the first 8 bytes of a
 * struct as a raw address: they read it as a typed pointer, offset it by whole elements, overwrite
 * it or swap two of them. The remaining methods only reinterpret pointers or forward them to
 * allocation, copy, move and construct routines together with a container pointer.
 * AllocateCxuBuffer and the max-size helpers share one element limit that keeps byte sizes from
 * overflowing a ulong. The rest of the file stores managed objects behind GCHandle values,
 * provides placement new/delete overloads, logs exceptions, encodes object ids and clamps square
 * roots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using MeldeRix.Util;

internal unsafe partial class Module1
{
    /// <summary>
    /// Binds sqrtf from the Universal C Runtime with the C calling convention; SafeSqrt calls it
    /// after clamping negative input to zero.
    /// </summary>
    [DllImport("ucrtbase.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="sqrtf", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float sqrtf(float p0);

    /// <summary>
    /// An iterator of this shape keeps a raw element address in its first 8 bytes; equality
    /// compares the two addresses as 64-bit integers, so iterators match only when they point at
    /// the same slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorEquals(std.NativeBlock8Part108* self, std.NativeBlock8Part108* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    /// <summary>
    /// Moves the stored address forward in place by 4 bytes, one uint, and returns the same
    /// iterator so calls can be chained; an address of 0x1000 becomes 0x1004.
    /// </summary>
    internal static std.NativeBlock8Part108* AdvanceIterator(std.NativeBlock8Part108* self)
    {
        *((long*)(self)) = *((long*)(self)) + 4;
        return self;
    }

    /// <summary>
    /// Returns the stored address as a uint pointer; with AdvanceIterator and IteratorEquals this
    /// walks a packed uint array until it reaches an end iterator.
    /// </summary>
    internal static uint* IteratorAddress(std.NativeBlock8Part108* self)
    {
        return (uint*)(*((long*)(self)));
    }

    /// <summary>
    /// The first 4 bytes of a triangle-index record hold a uint, which is zero-extended to ulong,
    /// so 0xFFFFFFFF reads as 4294967295 and never as a negative value.
    /// </summary>
    internal static ulong ReadUintValue(cadcam.TriangleMesh.MeshTriangleIndex* self)
    {
        return (ulong)(*((uint*)(self)));
    }

    /// <summary>
    /// Only reinterprets the pointer: both views start at the same address, so no offset is added.
    /// </summary>
    internal static std.TriangleListBase* CastToCyfPointer(std.cyj* self)
    {
        return (std.TriangleListBase*)self;
    }

    internal static void ClearCxuRange(std.NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last)
    {
    }

    /// <summary>
    /// Returns the limit that AllocateCxuBuffer enforces; 1537228672809129301 * 12 =
    /// 18446744073709551612, which is the largest multiple of 12 that fits in a ulong.
    /// </summary>
    internal static ulong GetCycMaxSize(std.NativeRecord40* self)
    {
        return 1537228672809129301;
    }

    internal static std.PointListBase* CastToCyePointer(std.PointListBaseRef* self)
    {
        return (std.PointListBase*)self;
    }

    /// <summary>
    /// The allocator tag is ignored; afln does the move, with self reinterpreted as the point-list
    /// base, the same call that CopyPoint3dRange makes.
    /// </summary>
    internal static void MovePoints3dRange(std.NativeRecord39* self, cadcam.TriangleMesh.mwTPoint3dTInd* _First, cadcam.TriangleMesh.mwTPoint3dTInd* _Last, cadcam.TriangleMesh.mwTPoint3dTInd* _Dest, std.AllocatorSpecifier __unnamed003)
    {
        afln(_First, _Last, _Dest, (std.PointListBase*)self);
    }

    /// <summary>
    /// Reinterprets self as the container type that aflq expects and returns aflq's pointer
    /// unchanged; CopyIntRange and CopyHgRange follow the same pattern with their own routines.
    /// </summary>
    internal static ulong* CopyUlongRange(std.PlContainer* self, ulong* _Dest, ulong _Count, ulong* _Val)
    {
        return aflq(_Dest, _Count, _Val, (std.WeContainer*)self);
    }

    internal static int* CopyIntRange(std.NativeRecord70* self, int* _Dest, ulong _Count, int* _Val)
    {
        return aflr(_Dest, _Count, _Val, (std.WoContainer*)self);
    }

    internal static void ClearZqRange(std.NativeRecord48* self, cadcam.EdgeElement* _First, cadcam.EdgeElement* _Last)
    {
    }

    /// <summary>
    /// Edge elements are 36 bytes, as AdvanceZqPointer shows, and 512409557603043100 * 36 =
    /// 18446744073709551600, so this is the largest count whose byte size still fits in a ulong.
    /// </summary>
    internal static ulong GetZqMaxSize(std.NativeRecord48* self)
    {
        return 512409557603043100;
    }

    internal static cadcam.HgPoint* CopyHgRange(std.NativeRecord46* self, cadcam.HgPoint* _Dest, ulong _Count, cadcam.HgPoint* _Val)
    {
        return aflt(_Dest, _Count, _Val, (std.UwContainer*)self);
    }

    internal static void AssignIterator(std.NativeBlock8Part108* self, std.NativeBlock8Part108* _Right)
    {
    }

    /// <summary>
    /// A plain cast: the record and the triangle-list base are taken to share a start address.
    /// </summary>
    internal static std.TriangleListBase* CastCycToCyfPointer(std.NativeRecord40* self)
    {
        return (std.TriangleListBase*)self;
    }

    internal static void MoveCxuRange(std.NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last, cadcam.TriangleMesh.MeshTriangleIndex* _Dest)
    {
        aflu(_First, _Last, _Dest, (std.TriangleListBase*)self);
    }

    /// <summary>
    /// The record's first 8 bytes hold the buffer start, and element _Pos lies _Pos * 12 bytes past
    /// it, so _Pos 3 gives start + 36. The caller must keep _Pos within the buffer, because no
    /// check is made here.
    /// </summary>
    internal static cadcam.TriangleMesh.MeshTriangleIndex* OffsetCxuPointer(std.NativeRecord40* self, ulong _Pos)
    {
        return (cadcam.TriangleMesh.MeshTriangleIndex*)((_Pos * 12) + ((ulong)(*((long*)(self)))));
    }

    /// <summary>
    /// Returns the same limit as GetCycMaxSize and never reads the allocator argument.
    /// </summary>
    internal static ulong GetCyfMaxSize(std.TriangleListBase* allocator)
    {
        return 1537228672809129301;
    }

    /// <summary>
    /// Converts an element count into a raw buffer for 12-byte triangle-index records; the memory
    /// is only cast here, and no element is written.
    /// </summary>
    internal static cadcam.TriangleMesh.MeshTriangleIndex* AllocateCxuBuffer(std.TriangleListBase* self, ulong _Count)
    {
        // The guard runs before the multiplication, so _Count * 12 cannot wrap. A count of
        // 1537228672809129302 would need 18446744073709551624 bytes, which exceeds the ulong
        // range, and wqe is called for it instead.
        if (_Count > 1537228672809129301)
        {
            wqe();
        }

        // The route is chosen by byte size, not by count: 341 elements are 4092 bytes and go to
        // @new, while 342 elements are 4104 bytes and go to xls.
        ulong _Size164 = _Count * 12;
        void* _Where = default;
        if (_Size164 >= 4096)
        {
            _Where = xls(_Size164);
        }
        else if (_Size164 != 0)
        {
            _Where = @new(_Size164);
        }
        else
        {
            // A zero count yields a null pointer without calling either allocator.
            _Where = default;
        }

        return (cadcam.TriangleMesh.MeshTriangleIndex*)_Where;
    }

    /// <summary>
    /// Forwards to xmf with self reinterpreted as the edge container; MoveZqRangeTagged makes the
    /// same call and ignores its tag.
    /// </summary>
    internal static void MoveZqRange(std.NativeRecord48* self, cadcam.EdgeElement* _First, cadcam.EdgeElement* _Last, cadcam.EdgeElement* _Dest)
    {
        xmf(_First, _Last, _Dest, (std.AbeContainer*)self);
    }

    /// <summary>
    /// Returns the 36-byte element limit whatever allocator is passed.
    /// </summary>
    internal static ulong GetAbeMaxSize(std.AbeContainer* allocator)
    {
        return 512409557603043100;
    }

    internal static std.TriangleListBase* CastCyjToCyfPointer(std.cyj* self)
    {
        return (std.TriangleListBase*)self;
    }

    /// <summary>
    /// The tag only selects this overload, and the body matches MoveCxuRange.
    /// </summary>
    internal static void MoveCxuRangeTagged(std.NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last, cadcam.TriangleMesh.MeshTriangleIndex* _Dest, std.TagTwo __unnamed003)
    {
        aflu(_First, _Last, _Dest, (std.TriangleListBase*)self);
    }

    internal static void MoveZqRangeTagged(std.NativeRecord48* self, cadcam.EdgeElement* _First, cadcam.EdgeElement* _Last, cadcam.EdgeElement* _Dest, std.TagTwo __unnamed003)
    {
        xmf(_First, _Last, _Dest, (std.AbeContainer*)self);
    }

    internal static float* CastHgToFloatPointer(cadcam.HgPoint* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// Reports false for every node without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEmptyLr(cadcam.EdgeListNode* self)
    {
        return false;
    }

    /// <summary>
    /// Writes the index into the edge element's first 4 bytes; the ulong is truncated, so
    /// 4294967301 (2^32 + 5) is stored as 5. GetZqIndex reads the same 4 bytes back.
    /// </summary>
    internal static void SetZqIndex(cadcam.EdgeElement* self, ulong newPtIndex)
    {
        *((uint*)(self)) = (uint)newPtIndex;
    }

    /// <summary>
    /// Zero-extends the stored 4-byte index, so whatever SetZqIndex wrote comes back within 0 to
    /// 4294967295.
    /// </summary>
    internal static ulong GetZqIndex(cadcam.EdgeElement* self)
    {
        return (ulong)(*((uint*)(self)));
    }

    /// <summary>
    /// This and the many Identity, PassThrough and Return helpers below hand their argument back
    /// unchanged.
    /// </summary>
    internal static std.acm* IdentityAcm(std.acm* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The iterator's first 8 bytes are the edge element's address; ReadZrPointer performs the same
    /// read.
    /// </summary>
    internal static cadcam.EdgeElement* DerefZrPointer(std.NativeBlock8Part85* _It)
    {
        return (cadcam.EdgeElement*)(*((long*)(_It)));
    }

    internal static cadcam.TriangleMesh.mwTPoint3dTInd* IdentityPoint3dPointer(cadcam.TriangleMesh.mwTPoint3dTInd* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.TriangleMesh.mwTPoint3dTInd* PassThroughPoint3dPointer(cadcam.TriangleMesh.mwTPoint3dTInd* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.TriangleMesh.mwTPoint3dTInd* ReturnPoint3dPointer(cadcam.TriangleMesh.mwTPoint3dTInd* _Ptr)
    {
        return _Ptr;
    }

    internal static void DestroyPoint3dRange(cadcam.TriangleMesh.mwTPoint3dTInd* _First, cadcam.TriangleMesh.mwTPoint3dTInd* _Last, std.PointListBase* _Al)
    {
    }

    internal static std.NativeRecord39* IdentityCyd(std.NativeRecord39* _Val)
    {
        return _Val;
    }

    internal static void SwapCyeValues(std.PointListBase* _Left, std.PointListBase* _Right)
    {
    }

    internal static void DestroyCxuRange(cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last, std.TriangleListBase* _Al)
    {
    }

    internal static std.NativeRecord40* IdentityCyc(std.NativeRecord40* _Val)
    {
        return _Val;
    }

    internal static cadcam.TriangleMesh.MeshTriangleIndex* IdentityCxuPointer(cadcam.TriangleMesh.MeshTriangleIndex* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.TriangleMesh.MeshTriangleIndex* ReturnCxuPointer(cadcam.TriangleMesh.MeshTriangleIndex* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Builds a triangle-index record at _Ptr from source through afew; the allocator argument is
    /// unused. ConstructCxuAtAlt and ConstructCxuAtSecond make the identical call.
    /// </summary>
    internal static void ConstructCxuAt(std.TriangleListBase* __unnamed000, cadcam.TriangleMesh.MeshTriangleIndex* _Ptr, cadcam.TriangleMesh.MeshTriangleIndex* source)
    {
        afew(_Ptr, source);
    }

    /// <summary>
    /// Swaps the two stored pointers through a temporary. The writes go through long, which moves
    /// all 8 bytes of a pointer in a 64-bit process.
    /// </summary>
    internal static void SwapPoint3dPointers(cadcam.TriangleMesh.mwTPoint3dTInd** _Left, cadcam.TriangleMesh.mwTPoint3dTInd** _Right)
    {
        cadcam.TriangleMesh.mwTPoint3dTInd* _Tmp = *((cadcam.TriangleMesh.mwTPoint3dTInd**)(_Left));
        *((long*)(_Left)) = ((long)(*((cadcam.TriangleMesh.mwTPoint3dTInd**)(_Right))));
        *((long*)(_Right)) = ((long)(_Tmp));
    }

    internal static std.NativeRecord86* IdentityZs(std.NativeRecord86* _Val)
    {
        return _Val;
    }

    internal static void NoOpZtRange(std.zt* _Left, std.zt* _Right)
    {
    }

    internal static void NoOpZtDestroy(std.zt* __unnamed000, uint* _Ptr)
    {
    }

    internal static uint* IdentityUintPointer2(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the uint through an int cast, which keeps the bit pattern: 4294967295 lands as -1 in
    /// int terms and reads back as 4294967295 through a uint pointer.
    /// </summary>
    internal static void AssignUintValue(std.zt* __unnamed000, uint* _Ptr, uint* source)
    {
        *((int*)(_Ptr)) = (int)(*((uint*)(source)));
    }

    internal static cadcam.EdgeElement* IdentityZqPointer(cadcam.EdgeElement* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs an edge element at _Ptr from source through xkh; ConstructZqAtAlt is
    /// identical.
    /// </summary>
    internal static void ConstructZqAt(std.AbeContainer* __unnamed000, cadcam.EdgeElement* _Ptr, cadcam.EdgeElement* source)
    {
        xkh(_Ptr, source);
    }

    internal static std.NativeRecord46* IdentityRl(std.NativeRecord46* _Val)
    {
        return _Val;
    }

    internal static void NoOpUwRange(std.UwContainer* _Left, std.UwContainer* _Right)
    {
    }

    internal static void NoOpCyfRange(std.TriangleListBase* _Left, std.TriangleListBase* _Right)
    {
    }

    /// <summary>
    /// Passes the range to afon with a default forward_iterator_tag; the tag holds no data, and
    /// only its type affects which overload is chosen.
    /// </summary>
    internal static void AppendCxuRange(std.NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last)
    {
        afon(self, _First, _Last, default(std.forward_iterator_tag));
    }

    /// <summary>
    /// Reads the stored 8 bytes as a triangle-index pointer; DerefCxuIterator performs the same
    /// read.
    /// </summary>
    internal static cadcam.TriangleMesh.MeshTriangleIndex* DerefCxuPointerPointer(cadcam.TriangleMesh.MeshTriangleIndex** _It)
    {
        return (cadcam.TriangleMesh.MeshTriangleIndex*)(*((long*)(_It)));
    }

    internal static cadcam.TriangleMesh.mwTPoint3dTInd* DerefPoint3dPointerPointer(cadcam.TriangleMesh.mwTPoint3dTInd** _It)
    {
        return (cadcam.TriangleMesh.mwTPoint3dTInd*)(*((long*)(_It)));
    }

    /// <summary>
    /// The same three-step swap for uint pointers; SwapUintPointerValues has an identical body.
    /// </summary>
    internal static void SwapUintPointers(uint** _Left, uint** _Right)
    {
        uint* _Tmp = *((uint**)(_Left));
        *((long*)(_Left)) = ((long)(*((uint**)(_Right))));
        *((long*)(_Right)) = ((long)(_Tmp));
    }

    /// <summary>
    /// The same swap for HgPoint pointers, duplicated by SwapHgPointerValues.
    /// </summary>
    internal static void SwapHgPointers(cadcam.HgPoint** _Left, cadcam.HgPoint** _Right)
    {
        cadcam.HgPoint* _Tmp = *((cadcam.HgPoint**)(_Left));
        *((long*)(_Left)) = ((long)(*((cadcam.HgPoint**)(_Right))));
        *((long*)(_Right)) = ((long)(_Tmp));
    }

    internal static cadcam.TriangleMesh.MeshTriangleIndex* DerefCxuIterator(cadcam.TriangleMesh.MeshTriangleIndex** _It)
    {
        return (cadcam.TriangleMesh.MeshTriangleIndex*)(*((long*)(_It)));
    }

    /// <summary>
    /// This and the three methods after it have empty bodies, so calling them changes nothing.
    /// </summary>
    internal static void NoOpCyl(std.NativeBlock24Part33* self)
    {
    }

    internal static void NoOpCym(std.NativeBlock24Part57* self)
    {
    }

    internal static void NoOpCyn(std.NativeBlock24Part69* self)
    {
    }

    internal static void NoOpCyo(std.NativeBlock24Part32* self)
    {
    }

    internal static cadcam.EdgeElement* ReadZrPointer(std.NativeBlock8Part85* self)
    {
        return (cadcam.EdgeElement*)(*((long*)(self)));
    }

    /// <summary>
    /// Copies through afot with self seen as the triangle-list base and returns afot's result
    /// unchanged.
    /// </summary>
    internal static cadcam.TriangleMesh.MeshTriangleIndex* CopyCxuRange(std.NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last, cadcam.TriangleMesh.MeshTriangleIndex* _Dest)
    {
        return afot(_First, _Last, _Dest, (std.TriangleListBase*)self);
    }

    internal static std.TriangleListBase* IdentityCyf(std.TriangleListBase* self)
    {
        return self;
    }

    /// <summary>
    /// Reuses afln, the routine MovePoints3dRange calls, so for point records a copy and a move run
    /// the same code.
    /// </summary>
    internal static cadcam.TriangleMesh.mwTPoint3dTInd* CopyPoint3dRange(std.NativeRecord39* self, cadcam.TriangleMesh.mwTPoint3dTInd* _First, cadcam.TriangleMesh.mwTPoint3dTInd* _Last, cadcam.TriangleMesh.mwTPoint3dTInd* _Dest)
    {
        return afln(_First, _Last, _Dest, (std.PointListBase*)self);
    }

    /// <summary>
    /// The value-init tag only selects this overload; afou receives the destination, the count and
    /// the point-list base.
    /// </summary>
    internal static cadcam.TriangleMesh.mwTPoint3dTInd* FillPoint3dRange(std.NativeRecord39* self, cadcam.TriangleMesh.mwTPoint3dTInd* _Dest, ulong _Count, std._Value_init_tag __unnamed002)
    {
        return afou(_Dest, _Count, (std.PointListBase*)self);
    }

    internal static std.PointListBase* IdentityCye(std.PointListBase* self)
    {
        return self;
    }

    internal static std.zt* IdentityZt(std.zt* self)
    {
        return self;
    }

    /// <summary>
    /// Calls adea for capacities above 4611686018427387903 (2^62 - 1) before adzy runs; at 4 bytes
    /// per int that limit is 2^64 - 4 bytes, the most that fits in a ulong.
    /// </summary>
    internal static void ReserveIntBuffer(std.NativeRecord70* self, ulong _Newcapacity)
    {
        if (_Newcapacity > 4611686018427387903)
        {
            adea();
        }

        adzy(self, _Newcapacity);
    }

    /// <summary>
    /// Copies edge elements through afov; CopyZqRangeAlt uses afqn instead, with the same
    /// arguments.
    /// </summary>
    internal static cadcam.EdgeElement* CopyZqRange(std.NativeRecord48* self, cadcam.EdgeElement* _First, cadcam.EdgeElement* _Last, cadcam.EdgeElement* _Dest)
    {
        return afov(_First, _Last, _Dest, (std.AbeContainer*)self);
    }

    internal static std.AbeContainer* IdentityAbe(std.AbeContainer* self)
    {
        return self;
    }

    /// <summary>
    /// Runs xka on the record first, then frees the record's own 24 bytes only when bit 0 of
    /// __params is set. Self is returned either way, so after a freeing call the returned pointer
    /// must not be dereferenced.
    /// </summary>
    internal static void* ReleaseZlBuffer(std.NativeRecord48* self, uint __params)
    {
        xka(self);
        if ((__params & 1) != 0)
        {
            delete(self, 24);
        }

        return self;
    }

    /// <summary>
    /// Performs only the xka step of ReleaseZlBuffer and never frees the record itself.
    /// </summary>
    internal static void ClearZl(std.NativeRecord48* self)
    {
        xka(self);
    }

    internal static void SwapPoint3dPointerValues(cadcam.TriangleMesh.mwTPoint3dTInd** _Left, cadcam.TriangleMesh.mwTPoint3dTInd** _Right)
    {
        cadcam.TriangleMesh.mwTPoint3dTInd* _Tmp = *((cadcam.TriangleMesh.mwTPoint3dTInd**)(_Left));
        *((long*)(_Left)) = ((long)(*((cadcam.TriangleMesh.mwTPoint3dTInd**)(_Right))));
        *((long*)(_Right)) = ((long)(_Tmp));
    }

    internal static void SwapUintPointerValues(uint** _Left, uint** _Right)
    {
        uint* _Tmp = *((uint**)(_Left));
        *((long*)(_Left)) = ((long)(*((uint**)(_Right))));
        *((long*)(_Right)) = ((long)(_Tmp));
    }

    internal static void SwapHgPointerValues(cadcam.HgPoint** _Left, cadcam.HgPoint** _Right)
    {
        cadcam.HgPoint* _Tmp = *((cadcam.HgPoint**)(_Left));
        *((long*)(_Left)) = ((long)(*((cadcam.HgPoint**)(_Right))));
        *((long*)(_Right)) = ((long)(_Tmp));
    }

    /// <summary>
    /// Sets the iterator's pointer field to the container's own address, so DerefCxxFloat reaches
    /// the floats only when they start at offset 0 of the container.
    /// </summary>
    internal static std.cxx* InitCxxFromCont(std.cxx* self, std.FloatBufferBase* _Cont)
    {
        *((long*)(self)) = ((long)(_Cont));
        return self;
    }

    /// <summary>
    /// Reads the iterator's stored address as a float pointer; GetCxxFloatPointer performs the same
    /// read.
    /// </summary>
    internal static float* DerefCxxFloat(std.cxx* _It)
    {
        return (float*)(*((long*)(_It)));
    }

    internal static float* GetCxxFloatPointer(std.cxx* self)
    {
        return (float*)(*((long*)(self)));
    }

    internal static float* GetCytFloatPointer(std.cyt* self)
    {
        return (float*)(*((long*)(self)));
    }

    /// <summary>
    /// The byte distance between the two pointers, shifted right by 2, gives the count of 4-byte
    /// floats: pointers 40 bytes apart yield 10. The cast to long happens before the shift, so when
    /// _Last precedes _First the result is negative; -8 bytes gives -2.
    /// </summary>
    internal static long CountFloatRange(float** _First, float** _Last)
    {
        return (long)((ulong)((ulong)(((long)(*((float**)(_Last)))) - ((long)(*((float**)(_First))))))) >> 2;
    }

    internal static float* OffsetCxxFloat(std.cxx* _It, long _Off)
    {
        return (float*)(*((long*)(_It)));
    }

    /// <summary>
    /// Multiplies by 0.7 converted to float, which is the nearest float to 0.7 rather than 0.7
    /// exactly; an input of 10 still rounds to 7.
    /// </summary>
    internal static float ScaleByPoint7(MeldeRix.ed.__l2.cxw* self, float f)
    {
        return f * (((float)(.7)));
    }

    /// <summary>
    /// Stores the container's address as the iterator position, in the same way as InitCxxFromCont.
    /// </summary>
    internal static std.cxz* InitCxzFromCont(std.cxz* self, std.FloatBlock* _Cont)
    {
        *((long*)(self)) = ((long)(_Cont));
        return self;
    }

    internal static float* DerefCxzFloat(std.cxz* _It)
    {
        return (float*)(*((long*)(_It)));
    }

    internal static float* GetCxzFloatPointer(std.cxz* self)
    {
        return (float*)(*((long*)(self)));
    }

    internal static float* GetCyuFloatPointer(std.cyu* self)
    {
        return (float*)(*((long*)(self)));
    }

    /// <summary>
    /// Identical to CountFloatRange: the byte distance divided by 4 through an arithmetic shift.
    /// </summary>
    internal static long CountFloatRangeAlt(float** _First, float** _Last)
    {
        return (long)((ulong)((ulong)(((long)(*((float**)(_Last)))) - ((long)(*((float**)(_First))))))) >> 2;
    }

    internal static float* OffsetCxzFloat(std.cxz* _It, long _Off)
    {
        return (float*)(*((long*)(_It)));
    }

    /// <summary>
    /// Same 0.7 scaling as ScaleByPoint7, on a different receiver type that is never read.
    /// </summary>
    internal static float ScaleByPoint7Alt(MeldeRix.ec.__l2.cxy* self, float f)
    {
        return f * (((float)(.7)));
    }

    internal static void NoOpZrRange(std.NativeBlock8Part85* _First, std.NativeBlock8Part85* _Last)
    {
    }

    internal static void NoOpCyeDestroy(std.PointListBase* __unnamed000, cadcam.TriangleMesh.mwTPoint3dTInd* _Ptr)
    {
    }

    internal static void NoOpCyfDestroy(std.TriangleListBase* __unnamed000, cadcam.TriangleMesh.MeshTriangleIndex* _Ptr)
    {
    }

    internal static void NoOpUintRange(uint** _First, uint** _Last)
    {
    }

    internal static void NoOpUlongRange(ulong** _First, ulong** _Last)
    {
    }

    internal static std.WoContainer* IdentityWo(std.WoContainer* _Arg)
    {
        return _Arg;
    }

    internal static void NoOpHgRange(cadcam.HgPoint** _First, cadcam.HgPoint** _Last)
    {
    }

    internal static void NoOpCxuRange(cadcam.TriangleMesh.MeshTriangleIndex** _First, cadcam.TriangleMesh.MeshTriangleIndex** _Last)
    {
    }

    /// <summary>
    /// Frees 20 bytes, one point record, only when bit 0 of __params is set; otherwise the memory
    /// is left alone, and the pointer is returned in both cases.
    /// </summary>
    internal static void* ReleasePoint3dBuffer(cadcam.TriangleMesh.mwTPoint3dTInd* self, uint __params)
    {
        if ((__params & 1) != 0)
        {
            delete(self, 20);
        }

        return self;
    }

    /// <summary>
    /// The same conditional release for one 12-byte triangle-index record.
    /// </summary>
    internal static void* ReleaseCxuBuffer(cadcam.TriangleMesh.MeshTriangleIndex* self, uint __params)
    {
        if ((__params & 1) != 0)
        {
            delete(self, 12);
        }

        return self;
    }

    /// <summary>
    /// Has the same effect as InitCxzFromCont, with the parameters swapped so the container comes
    /// first.
    /// </summary>
    internal static std.cxz* AssignCxzFromCya(std.FloatBlock* container, std.cxz* iterator)
    {
        *((long*)(iterator)) = ((long)(container));
        return iterator;
    }

    internal static std.cxx* AssignCxxFromCyb(std.FloatBufferBase* container, std.cxx* iterator)
    {
        *((long*)(iterator)) = ((long)(container));
        return iterator;
    }

    internal static cadcam.TriangleMesh.mwTPoint3dTInd** IdentityPoint3dPointerPointer(cadcam.TriangleMesh.mwTPoint3dTInd** _Arg)
    {
        return _Arg;
    }

    internal static uint** IdentityUintPointerPointer(uint** _Arg)
    {
        return _Arg;
    }

    internal static cadcam.HgPoint** IdentityHgPointerPointer(cadcam.HgPoint** _Arg)
    {
        return _Arg;
    }

    internal static void NoOpCxxRange(std.cxx* _First, std.cxx* _Last)
    {
    }

    /// <summary>
    /// Copies the float pointer held at _UIt into the iterator's field, turning a raw pointer back
    /// into an iterator.
    /// </summary>
    internal static void AssignCxxIterator(std.cxx* _It, float** _UIt)
    {
        *((long*)(_It)) = ((long)(*((float**)(_UIt))));
    }

    internal static void NoOpCxzRange(std.cxz* _First, std.cxz* _Last)
    {
    }

    internal static void AssignCxzIterator(std.cxz* _It, float** _UIt)
    {
        *((long*)(_It)) = ((long)(*((float**)(_UIt))));
    }

    /// <summary>
    /// Unlike CopyZqRange, this copy goes through afqn; the return value is passed through
    /// unchanged.
    /// </summary>
    internal static cadcam.EdgeElement* CopyZqRangeAlt(std.NativeRecord48* self, cadcam.EdgeElement* _First, cadcam.EdgeElement* _Last, cadcam.EdgeElement* _Dest)
    {
        return afqn(_First, _Last, _Dest, (std.AbeContainer*)self);
    }

    /// <summary>
    /// Calls the same aflu as MoveCxuRange but returns its result.
    /// </summary>
    internal static cadcam.TriangleMesh.MeshTriangleIndex* MoveCxuRangeAlt(std.NativeRecord40* self, cadcam.TriangleMesh.MeshTriangleIndex* _First, cadcam.TriangleMesh.MeshTriangleIndex* _Last, cadcam.TriangleMesh.MeshTriangleIndex* _Dest)
    {
        return aflu(_First, _Last, _Dest, (std.TriangleListBase*)self);
    }

    internal static cadcam.TriangleMesh.MeshTriangleIndex* IdentityCxuAlt(cadcam.TriangleMesh.MeshTriangleIndex* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructCxuAtAlt(std.TriangleListBase* __unnamed000, cadcam.TriangleMesh.MeshTriangleIndex* _Ptr, cadcam.TriangleMesh.MeshTriangleIndex* source)
    {
        afew(_Ptr, source);
    }

    internal static cadcam.TriangleMesh.MeshTriangleIndex* IdentityCxuSecond(cadcam.TriangleMesh.MeshTriangleIndex* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.EdgeElement* IdentityZqAlt(cadcam.EdgeElement* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Overwrites the iterator's stored address with _It; AssignCytIterator does the same for the
    /// other iterator type.
    /// </summary>
    internal static void AssignCyuIterator(std.cyu* self, float* _It)
    {
        *((long*)(self)) = ((long)(_It));
    }

    internal static void AssignCytIterator(std.cyt* self, float* _It)
    {
        *((long*)(self)) = ((long)(_It));
    }

    /// <summary>
    /// Moves the stored edge pointer by _Off whole 36-byte elements, and a negative _Off moves it
    /// backward, so -2 shifts it back 72 bytes. AdvanceZqPointerAlt is identical.
    /// </summary>
    internal static void AdvanceZqPointer(cadcam.EdgeElement** _Where, long _Off)
    {
        *((long*)(_Where)) = ((long)(*((cadcam.EdgeElement**)(_Where)))) + (_Off * 36);
    }

    internal static void AdvanceZqPointerAlt(cadcam.EdgeElement** _Where, long _Off)
    {
        *((long*)(_Where)) = ((long)(*((cadcam.EdgeElement**)(_Where)))) + (_Off * 36);
    }

    /// <summary>
    /// Reads the edge pointer held at _It without moving it.
    /// </summary>
    internal static cadcam.EdgeElement* DerefZqPointer(cadcam.EdgeElement** _It)
    {
        return (cadcam.EdgeElement*)(*((long*)(_It)));
    }

    /// <summary>
    /// The same advance for 12-byte triangle-index records: an _Off of 5 adds 60 bytes.
    /// </summary>
    internal static void AdvanceCxuPointer(cadcam.TriangleMesh.MeshTriangleIndex** _Where, long _Off)
    {
        *((long*)(_Where)) = ((long)(*((cadcam.TriangleMesh.MeshTriangleIndex**)(_Where)))) + (_Off * 12);
    }

    internal static cadcam.TriangleMesh.MeshTriangleIndex* IdentityCxuThird(cadcam.TriangleMesh.MeshTriangleIndex* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructCxuAtSecond(std.TriangleListBase* __unnamed000, cadcam.TriangleMesh.MeshTriangleIndex* _Ptr, cadcam.TriangleMesh.MeshTriangleIndex* source)
    {
        afew(_Ptr, source);
    }

    internal static cadcam.EdgeElement* IdentityZqSecond(cadcam.EdgeElement* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructZqAtAlt(std.AbeContainer* __unnamed000, cadcam.EdgeElement* _Ptr, cadcam.EdgeElement* source)
    {
        xkh(_Ptr, source);
    }

    /// <summary>
    /// Placement form: no memory is obtained, the size is ignored and _Where is returned as given.
    /// Each tag-specific copy further down behaves the same, and the tag type only decides the
    /// overload.
    /// </summary>
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, bz.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete has an empty body and releases nothing.
    /// </summary>
    internal static void delete(void* pointer, void* where, bz.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Writes "Backup Exception: " followed by the extended stack trace from ExceptionUtils to
    /// DebugWin; every LogBackup method in this file has this same body.
    /// </summary>
    internal static void LogBackupException9(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    /// <summary>
    /// Another placement overload: it returns _Where untouched.
    /// </summary>
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, cn.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, cn.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns -3E+38f whatever value is passed; that number lies near the most negative finite
    /// float, about -3.4E+38.
    /// </summary>
    internal static float LowestFloat(float value)
    {
        return -3E+38f;
    }

    internal static void LogBackupFailure2(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    /// <summary>
    /// Clamps negatives to zero before calling sqrtf, so -0.0001 left by rounding gives 0 instead
    /// of NaN. A NaN input fails the &lt; 0 test and reaches sqrtf unchanged.
    /// </summary>
    internal static float SafeSqrt(float value)
    {
        if (value < 0)
        {
            value = 0;
        }

        return sqrtf(value);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, bj.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, bj.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupError(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    /// <summary>
    /// The state's first 8 bytes point to a 16-byte block, which is deleted; the field is then
    /// zeroed so the state no longer holds the freed address.
    /// </summary>
    internal static void ReleaseGlState(MeldeRix.OpenGLContextState* self)
    {
        delete(*((void**)(self)), 16);
        *((long*)(self)) = 0;
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, w.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, w.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Same logging body as LogBackupException9.
    /// </summary>
    internal static void LogBackupFault(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, n.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, n.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupIssue(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ea.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, ea.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupProblem(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ct.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, ct.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupCrash(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ch.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, ch.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupTrouble(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, br.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, br.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupMishap(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, at.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, at.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Same logging body: the prefix plus the extended trace.
    /// </summary>
    internal static void LogBackupIncident(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, cc.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, cc.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupAlarm(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ce.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, ce.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupNotice(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, dw.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, dw.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupWarning(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ds.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, ds.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupSignal(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, cs.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, cs.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupReport(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, au.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, au.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupRecord(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    /// <summary>
    /// Keeps the low 6 bits of objectID - 1, shifts them left by one and sets bit 0, which gives an
    /// odd value from 1 to 127. For example objectID 5 gives (4 &lt;&lt; 1) | 1 = 9, objectID 65
    /// wraps around to 1, and objectID 0 underflows to 0xFFFFFFFF, whose low 6 bits (63) give 127.
    /// </summary>
    internal static uint EncodeObjectIdOdd(uint objectID)
    {
        return (uint)(((((objectID - 1) & 63) << 1) | ((uint)(1))));
    }

    /// <summary>
    /// Same as EncodeObjectIdOdd but ORs in 129, which sets bits 0 and 7. The shifted part never
    /// goes above 126, so bit 7 is always free: objectID 5 gives 8 | 129 = 137.
    /// </summary>
    internal static uint EncodeObjectIdFlagged(uint objectID)
    {
        return (uint)(((((objectID - 1) & 63) << 1) | ((uint)(129))));
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, aj.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, aj.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupDump(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, cg.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, cg.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupSnapshot(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    /// <summary>
    /// The first 8 bytes of self hold a GCHandle value written by StoreRenderingHandle. Converting
    /// a zero value throws InvalidOperationException, and casting a Target of another type throws
    /// InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static MeldeRix.IRendering GetRenderingFromHandle(caw* self)
    {
        System.IntPtr ip = new System.IntPtr(*((long*)(self)));
        GCHandle gch = (GCHandle)ip;
        return (MeldeRix.IRendering)gch.Target;
    }

    /// <summary>
    /// GCHandle.Alloc makes a normal handle that keeps t reachable until GCHandle.Free is called on
    /// it. Each call allocates a fresh handle and overwrites any value already held in self.
    /// </summary>
    internal static caw* StoreRenderingHandle(caw* self, MeldeRix.IRendering t)
    {
        *((long*)(self)) = (long)((System.IntPtr)GCHandle.Alloc(t)).ToPointer();
        return self;
    }

    /// <summary>
    /// Same handle round trip for a DataProvider; StoreDataProviderHandle must have filled self
    /// beforehand.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static MeldeRix.DataProvider GetDataProviderFromHandle(cax* self)
    {
        System.IntPtr ip = new System.IntPtr(*((long*)(self)));
        GCHandle gch = (GCHandle)ip;
        return (MeldeRix.DataProvider)gch.Target;
    }

    /// <summary>
    /// Allocates a new handle for the provider and stores its value in self's first 8 bytes.
    /// </summary>
    internal static cax* StoreDataProviderHandle(cax* self, MeldeRix.DataProvider t)
    {
        *((long*)(self)) = (long)((System.IntPtr)GCHandle.Alloc(t)).ToPointer();
        return self;
    }

    /// <summary>
    /// Recovers the linked list of renderable items from the handle that StoreRenderableListHandle
    /// wrote.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Collections.Generic.LinkedList<MeldeRix.RenderableItem> GetRenderableListFromHandle(cay* self)
    {
        System.IntPtr ip = new System.IntPtr(*((long*)(self)));
        GCHandle gch = (GCHandle)ip;
        return (System.Collections.Generic.LinkedList<MeldeRix.RenderableItem>)gch.Target;
    }

    /// <summary>
    /// Pins nothing: a normal handle only keeps the list reachable, and the stored value is the
    /// handle, not the list's address.
    /// </summary>
    internal static cay* StoreRenderableListHandle(cay* self, System.Collections.Generic.LinkedList<MeldeRix.RenderableItem> t)
    {
        *((long*)(self)) = (long)((System.IntPtr)GCHandle.Alloc(t)).ToPointer();
        return self;
    }

    /// <summary>
    /// Reads the stored 8 bytes as an int pointer; DerefIntPointerPointer does the same for a plain
    /// int** slot.
    /// </summary>
    internal static int* DerefDsiPointer(std.dsi* self)
    {
        return (int*)(*((long*)(self)));
    }

    internal static int* DerefIntPointerPointer(int** _It)
    {
        return (int*)(*((long*)(_It)));
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, bq.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, bq.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Same logging body as the other LogBackup methods.
    /// </summary>
    internal static void LogBackupTrace(Exception exp)
    {
        string backupMessage = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + backupMessage);
    }

    /// <summary>
    /// Recovers the shared graphics resources stored by StoreSharedResourcesHandle; the handle is
    /// not freed by this read.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static MeldeRix.ISharedGraphicsResources GetSharedResourcesFromHandle(cau* self)
    {
        System.IntPtr ip = new System.IntPtr(*((long*)(self)));
        GCHandle gch = (GCHandle)ip;
        return (MeldeRix.ISharedGraphicsResources)gch.Target;
    }

    /// <summary>
    /// Each call allocates another handle for t and overwrites self.
    /// </summary>
    internal static cau* StoreSharedResourcesHandle(cau* self, MeldeRix.ISharedGraphicsResources t)
    {
        *((long*)(self)) = (long)((System.IntPtr)GCHandle.Alloc(t)).ToPointer();
        return self;
    }

    /// <summary>
    /// Recovers the overlay list from the handle that StoreOverlayListHandle wrote into self.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Collections.Generic.LinkedList<MeldeRix.NodeAttachedOverlay> GetOverlayListFromHandle(cav* self)
    {
        System.IntPtr ip = new System.IntPtr(*((long*)(self)));
        GCHandle gch = (GCHandle)ip;
        return (System.Collections.Generic.LinkedList<MeldeRix.NodeAttachedOverlay>)gch.Target;
    }

    /// <summary>
    /// Stores the overlay list behind a new normal GCHandle, in the same way as the other Store
    /// helpers.
    /// </summary>
    internal static cav* StoreOverlayListHandle(cav* self, System.Collections.Generic.LinkedList<MeldeRix.NodeAttachedOverlay> t)
    {
        *((long*)(self)) = (long)((System.IntPtr)GCHandle.Alloc(t)).ToPointer();
        return self;
    }

    /// <summary>
    /// The last placement overload, which also returns _Where unchanged; its delete counterpart
    /// below is empty.
    /// </summary>
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, bn.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* where, bn.__clr_placement_new_t tag)
    {
    }
}
