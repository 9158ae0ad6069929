/*
 * Provides low-level helpers that the edge-detection and simulation code calls on raw native
 * memory, where each record, iterator or handle keeps its pointer in its first eight bytes. Most
 * helpers reinterpret an address, or read, write, swap or clear that first slot, or return a fixed
 * largest element count. The allocators turn a count into a byte size and send large sizes to xls,
 * smaller nonzero sizes to @new and zero to null. Ownership moves through these slots: Move
 * helpers empty a slot before its pointer is freed, and a GCHandle stored by an Alloc helper must
 * be freed once by its Free helper, which also clears the slot.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MeldeRix;
using cncsim;
using cadcam;
using misc;

internal unsafe partial class Module1
{
    /// <summary>
    /// Compares two simulation option records by address; SimulationOptionsNotEqual returns the
    /// negation of this result.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static partial bool aisp(cncsim.mwSimulationOptions* p0, cncsim.mwSimulationOptions* p1);

    /// <summary>
    /// Yields an unsigned value for a safety-distance record; AreSafetyDistancesZero treats only a
    /// zero result as true.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static partial ulong aiss(cncsim.mwSafetyDistances* p0);

    /// <summary>
    /// Reinterprets the record address as the bdt view; nothing is read or written, so the caller
    /// must already know the two layouts start at the same address.
    /// </summary>
    internal static std.bdt* AsBdt(std.bdl* a)
    {
        return ((std.bdt*)a);
    }

    /// <summary>
    /// Same address, viewed as bdm; no memory is touched.
    /// </summary>
    internal static std.bdm* AsBdm(std.NativeRecord38* a)
    {
        return ((std.bdm*)a);
    }

	/// <summary>
	/// Same address, viewed as zt; no memory is touched.
	/// </summary>
	internal static std.zt* AsZt(std.NativeRecord86* a)
	{
	   return (std.zt*) a;
	}

	/// <summary>
	/// Has no body, so calling it leaves the uint range between _First and _Last and the container
	/// untouched.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void ResetUintRange(std.NativeRecord86* a, uint* _First, uint* _Last)
	{
	}

	/// <summary>
	/// Fixed limit that ignores its argument; it is the same bound AllocateUintArray,
	/// ByteCountForUlong and ReserveUint check counts against.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static ulong MaxSizeZs(std.NativeRecord86* a)
	{
		return 4611686018427387903;
	}
		
	/// <summary>
	/// Has no body; the ulong range and the container are left as they are.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void ResetUlongRange(std.PlContainer* a, ulong* _First, ulong* _Last)
	{
	}

	/// <summary>
	/// Fixed limit that ignores its argument.
	/// </summary>
	internal static ulong MaxSizeBdj(std.NativeRecord37* a)
	{
		return 9223372036854775807;
	}

	/// <summary>
	/// Rounds a bit count up to whole 32-bit words by adding 31 before the integer division: 33
	/// bits give (33 + 31) / 32 = 2 words, 32 bits give 1 and 0 bits give 0.
	/// </summary>
	internal static ulong BitmaskWordCount(ulong _Count)
	{
	   return (_Count + 31) / 32;
	}

	/// <summary>
	/// Same address, viewed as bdt; nothing is read or written.
	/// </summary>
	internal static std.bdt* AsBdtFromBdx(std.bdx* a)
	{
		return ((std.bdt*)a);
	}

	/// <summary>
	/// Overwrites the record's first eight bytes with the pointer aaju returns for that same
	/// address viewed as bdt, so the record ends up holding aaju's result for itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void StoreBdtPointer(std.bdl* a)
	{
		*((long*)(a)) = (long)aaju((std.bdt*)a);
	}

    /// <summary>
    /// Same address, viewed as bdm.
    /// </summary>
    internal static std.bdm* AsBdmFromBdy(std.bdy* a)
    {
        return ((std.bdm*)a);
    }

    /// <summary>
    /// Has no body, so the edge-info elements between _First and _Last are neither read nor
    /// changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ResetEdgeInfoRange(std.NativeRecord38* a, mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* _First, mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* _Last)
    {
    }

    /// <summary>
    /// Same address, viewed as zt.
    /// </summary>
    internal static std.zt* AsZtFromAbk(std.abk* a)
    {
        return ((std.zt*)a);
    }

    /// <summary>
    /// Same address, viewed as zt.
    /// </summary>
    internal static std.zt* AsZtFromZs(std.NativeRecord86* a)
    {
        return ((std.zt*)a);
    }

    /// <summary>
    /// Has no body; calling it has no effect on the range.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ResetUintRangeAlt(std.NativeRecord86* a, uint* _First, uint* _Last)
    {
    }

    /// <summary>
    /// Copies only the container's leading pointer into the iterator and returns the iterator so
    /// the call can be chained; the container keeps its own pointer.
    /// </summary>
    internal static std.IndexIterator* CopyZsToBdv(std.NativeRecord86* a, std.IndexIterator* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }

    /// <summary>
    /// Returns whatever pointer the container's first slot holds, null included.
    /// </summary>
    internal static uint* GetZsPointer(std.NativeRecord86* a)
    {
        return *(((uint**)(a)));
    }

    /// <summary>
    /// Fixed limit that ignores its argument, equal to the bound used by the uint allocator.
    /// </summary>
    internal static ulong MaxSizeZt(std.zt* A_0)
    {
        return 4611686018427387903;
    }

    /// <summary>
    /// The count is bounded before multiplying so the byte size cannot wrap: the largest accepted
    /// count times 4 still fits in a ulong. Larger counts reach wqe before any size is computed.
    /// </summary>
    internal static uint* AllocateUintArray(std.zt* a, ulong _Count)
    {
        if (_Count > 4611686018427387903)
        {
            wqe();
        }
        // Four bytes per element: 1024 elements give 4096 bytes and go to xls, 1023 give 4092
        // bytes and go to @new.
        ulong _Size = _Count * 4;
        void* p;
        if (_Size >= 4096)
        {
            p = xls(_Size);
        }
        else if (_Size != 0)
        {
            p = @new(_Size);
        }
        else
        {
            // A zero count allocates nothing and returns null, so callers must accept a null
            // buffer for an empty array.
            p = null;
        }
        return ((uint*)p);
    }

    /// <summary>
    /// Stores the raw element pointer in the iterator's slot; the container argument is not used.
    /// </summary>
    internal static std.IndexIterator* SetBdvPointer(std.IndexIterator* a, uint* A_0, std._Container_base0* A_1)
    {
        *(long*)(a) = (long)A_0;
        return a;
    }

    /// <summary>
    /// Moves the stored address by whole uint elements: an offset of 3 adds 12 bytes and an offset
    /// of -2 subtracts 8.
    /// </summary>
    internal static std.IndexIterator* AdvanceBdvByUint(std.IndexIterator* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off * 4;
        return a;
    }

    /// <summary>
    /// Stores the element pointer in the first slot; the vector argument is not used.
    /// </summary>
    internal static std.NativeBlock8Part108* SetBdePointer(std.NativeBlock8Part108* a, uint* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)(a) = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Same address, viewed as zt.
    /// </summary>
    internal static std.zt* AsZtFromAbkAlt(std.abk* a)
    {
        return ((std.zt*)a);
    }

    /// <summary>
    /// Same stepping as AdvanceBdvByUint, four bytes per unit of _Off.
    /// </summary>
    internal static std.NativeBlock8Part108* AdvanceBdeByUint(std.NativeBlock8Part108* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off * 4;
        return a;
    }

    /// <summary>
    /// Has no body; the offset is ignored and the stored address is unchanged.
    /// </summary>
    internal static void ResetBdeOffset(std.NativeBlock8Part108* a, long _Off)
    {
    }

    /// <summary>
    /// Fills the caller-supplied b through aalp with mode 0 and returns b, so output storage
    /// belongs to the caller; the Mode1 and Mode2 variants differ only in the mode value passed.
    /// </summary>
    internal static cadcam.HgPoint* GetTriangleVerticesMode0(cadcam.EdgeListNode* a, cadcam.HgPoint* b, ulong szTriangle)
    {
        aalp(a, b, szTriangle, 0);
        return b;
    }

    /// <summary>
    /// As Mode0, with mode 1.
    /// </summary>
    internal static cadcam.HgPoint* GetTriangleVerticesMode1(cadcam.EdgeListNode* a, cadcam.HgPoint* b, ulong szTriangle)
    {
        aalp(a, b, szTriangle, 1);
        return b;
    }

    /// <summary>
    /// As Mode0, with mode 2.
    /// </summary>
    internal static cadcam.HgPoint* GetTriangleVerticesMode2(cadcam.EdgeListNode* a, cadcam.HgPoint* b, ulong szTriangle)
    {
        aalp(a, b, szTriangle, 2);
        return b;
    }

    /// <summary>
    /// Same pattern as the vertex helpers, but through aalr into an HfValue buffer, mode 0.
    /// </summary>
    internal static cadcam.HfValue* GetTriangleNormalsMode0(cadcam.ayr* a, cadcam.HfValue* b, ulong szTriangle)
    {
        aalr(a, b, szTriangle, 0);
        return b;
    }

    /// <summary>
    /// As Mode0, with mode 1.
    /// </summary>
    internal static cadcam.HfValue* GetTriangleNormalsMode1(cadcam.ayr* a, cadcam.HfValue* b, ulong szTriangle)
    {
        aalr(a, b, szTriangle, 1);
        return b;
    }

    /// <summary>
    /// As Mode0, with mode 2.
    /// </summary>
    internal static cadcam.HfValue* GetTriangleNormalsMode2(cadcam.ayr* a, cadcam.HfValue* b, ulong szTriangle)
    {
        aalr(a, b, szTriangle, 2);
        return b;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static ulong* IdentityUlongPointer(ulong* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Divides zql(first, second) by the product of the square roots of zql of each vector with
    /// itself, which is the cosine form when zql is a dot product, and returns true only when that
    /// quotient lies strictly between -min and +min. Example: normals (1,0,0) and (0,1,0) with min
    /// 0.5 give 0, so true; parallel normals give 1, so false.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static bool AreNormalsWithinAngle(cadcam.HfValue* firstNormal, cadcam.HfValue* secondNormal, double* minAngleCos)
    {
        double dotProduct = zql(firstNormal, firstNormal);
        dotProduct = Math.Sqrt(dotProduct);
        double secondDotProduct = zql(secondNormal, secondNormal);
        secondDotProduct = Math.Sqrt(secondDotProduct);
        // mag is the product of both lengths; testing it against 1e-12 catches a zero-length
        // normal before any division.
        double mag = secondDotProduct * dotProduct;
        if (!((Math.Abs(mag - 0) <= 9.9999999999999998E-13)))
        {
            double calcCos = zql(firstNormal, secondNormal) / mag;
            // Both comparisons are strict, so a quotient exactly equal to *minAngleCos or its
            // negative returns false.
            return calcCos < *minAngleCos && calcCos > -(*minAngleCos);
        }
        // A degenerate normal gives false instead of a division result.
        return false;
    }

    internal static ulong* IdentityUlongPointerAlt(ulong* _Arg)
    {
        return _Arg;
    }

    internal static std.bdm* IdentityBdmPointer(std.bdm* _Arg)
    {
        return _Arg;
    }

    internal static uint* IdentityUintPointer(uint* _Arg)
    {
        return _Arg;
    }

    internal static uint* IdentityUintPointerAlt(uint* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// Copies the value through a signed long; the casts keep all 64 bits, so the stored ulong
    /// equals the source. The first argument is not used.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void CopyUlongValue(std.WeContainer* __unnamed000, ulong* _Ptr, ulong* a)
	{
		long lValue;

		lValue = (long)*a;
		*_Ptr = (ulong)lValue;
	}
    
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static std.WeContainer* IdentityWePointer(std.WeContainer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Checks the count against the same bound as the uint allocator and returns four bytes per
    /// element: 10 gives 40.
    /// </summary>
    internal static ulong ByteCountForUlong(ulong _Count)
    {
        if (_Count > 4611686018427387903)
	    {
		    wqe();
	    }

	    return _Count * 4;
    }

    /// <summary>
    /// Returns a; A_0 is not used.
    /// </summary>
    internal static std.zt* IdentityZtPointer(std.zt* a, std.bdk* A_0)
    {
        return a;
    }

    internal static std.NativeBlock16Part11* IdentityBdsPointer(std.NativeBlock16Part11* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has no body, so the edge-info elements are not destroyed one by one here.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void DestroyEdgeInfoRange(cadcam.mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* _First, cadcam.mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* _Last, std.bdm* _Al)
    {
    }

    /// <summary>
    /// Has no body; the uint elements are left as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void DestroyUintRange(uint* _First, uint* _Last, std.zt* _Al)
    {
    }

    internal static std.EdgeListStorage* IdentityAcxPointer(std.EdgeListStorage* _Val)
    {
        return _Val;
    }

    internal static uint* IdentityUintPointerB(uint* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Frees the buffer whose address sits in the first slot, handing it to aagt as an integer; a
    /// null slot skips the call. The slot still holds the old address afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void FreeAcsBuffer(std.acs* a)
    {
        void* p = (void*)(*((long*)(a)));
        if (p != null)
        {
            aagt((ulong)p);
        }
    }

    /// <summary>
    /// Same as FreeAcsBuffer, but releases through aago.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void FreeBefBuffer(std.bef* a)
    {
        void* p = (void*)(*((long*)(a)));
        if (p != null)
        {
            aago((ulong)p);
        }
    }

    /// <summary>
    /// Computes the address of element _Pos from the base pointer in the first slot, 24 bytes per
    /// element: _Pos 3 gives base + 72. The caller must keep _Pos inside the buffer, since nothing
    /// here checks it.
    /// </summary>
    internal static cadcam.HfValue* GetTriangleAt(std.NativeRecord44* a, ulong _Pos)
    {
        return (cadcam.HfValue*)((long)(_Pos * 24) + *((long*)(a)));
    }

    internal static std.bee* AllocateBeeArray(std.bdt* a, ulong _Count)
    {
        if (_Count > 288230376151711743)
        {
            wqe();
        }
        ulong _Size = _Count * 64;
        void* p;
        if (_Size >= 4096)
        {
            p = xls(_Size);
        }
        else if (_Size != 0)
        {
            p = @new(_Size);
        }
        else
        {
            p = null;
        }
        return ((std.bee*)p);
    }

    /// <summary>
    /// Checks the requested capacity against the edge-info bound and calls aale when it is
    /// exceeded, then leaves the reservation itself to aalf.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReserveEdgeInfo(std.NativeRecord38* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 576460752303423487)
        {
            aale();
        }
        aalf(a, _Newcapacity);
    }
    
    /// <summary>
    /// Forwards the destination and count to aanc with the container viewed as bdm, and returns
    /// aanc's result; the tag argument only selects this overload.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* UninitializedFillEdgeInfo(std.NativeRecord38* a, mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* _Dest, ulong _Count, std._Value_init_tag __unnamed002)
    {
        return aanc(_Dest, _Count, AsBdm(a));
    }
    
    /// <summary>
    /// Same shape as ReserveEdgeInfo for uint elements: aags is called when the bound is exceeded,
    /// then aalh reserves.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReserveUint(std.NativeRecord86* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 4611686018427387903)
        {
            aags();
        }
        aalh(a, _Newcapacity);
    }

    /// <summary>
    /// Forwards to aand with the fill value pointer and the container viewed as zt, and returns its
    /// result.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static uint* UninitializedFillUint(std.NativeRecord86* a, uint* _Dest, ulong _Count, uint* _Val)
    {
        return aand(_Dest, _Count, _Val, AsZt(a));
    }

    /// <summary>
    /// Fixed limit that ignores its argument.
    /// </summary>
    internal static ulong MaxCountPl(std.PlContainer* a)
    {
        return 2305843009213693951;
    }

    /// <summary>
    /// Returns the pointer held in the first slot.
    /// </summary>
    internal static ulong* GetPlPointer(std.PlContainer* a)
    {
        return *(((ulong**)(a)));
    }

	/// <summary>
	/// Destroys through aala, treating the bei record as a beh at the same address.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBei(std.bei* a)
	{
		aala((std.beh*)a);
	}

	/// <summary>
	/// Fixed limit that ignores its argument, equal to the bee allocator's bound.
	/// </summary>
	internal static ulong MaxCountBdl(std.bdl* a)
	{
		return 288230376151711743;
	}

	/// <summary>
	/// Fixed limit that ignores its argument, the same value ReserveEdgeInfo and
	/// AllocateEdgeInfoArray check.
	/// </summary>
	internal static ulong MaxCountBdg(std.NativeRecord38* a)
	{
		return 576460752303423487;
	}

	/// <summary>
	/// Fixed limit that ignores its argument.
	/// </summary>
	internal static ulong MaxCountWe(std.WeContainer* A_0)
	{
		return 2305843009213693951;
	}

	/// <summary>
	/// Same address, viewed as bdt.
	/// </summary>
	internal static std.bdt* AsBdtFromBdl(std.bdl* a)
	{
		return (std.bdt*) a;
	}

	/// <summary>
	/// Fixed limit matching MaxCountBdl.
	/// </summary>
	internal static ulong MaxCountBdt(std.bdt* A_0)
	{
		return 288230376151711743;
	}

	/// <summary>
	/// Same address, viewed as bdm.
	/// </summary>
	internal static std.bdm* AsBdmFromBdg(std.NativeRecord38* a)
	{
		return (std.bdm*) a;
	}

	/// <summary>
	/// Fixed limit matching MaxCountBdg.
	/// </summary>
	internal static ulong MaxCountBdm(std.bdm* A_0)
	{
		return 576460752303423487;
	}

	internal static mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* AllocateEdgeInfoArray(std.bdm* a, ulong _Count)
	{
		if (_Count > 576460752303423487)
		{
			wqe();
		}

		ulong _Size = _Count * 32;
		void* p;
		if (_Size >= 4096)
		{
			p = xls(_Size);
		}
		else if (_Size != 0)
		{
			p = @new(_Size);
		}
		else
		{
			p = null;
		}

		return (mwMeshBasedEdgedetecion.mwTriangleEdgeInfo*) p;
	}

	/// <summary>
	/// Same address, viewed as bdt.
	/// </summary>
	internal static std.bdt* AsBdtFromBdxAlt(std.bdx* a)
	{
		return (std.bdt*) a;
	}

	/// <summary>
	/// Same address, viewed as bdm.
	/// </summary>
	internal static std.bdm* AsBdmFromBdyAlt(std.bdy* a)
	{
		return (std.bdm*) a;
	}

	/// <summary>
	/// Delegates to znq with a double tolerance; the float overload below uses znm.
	/// </summary>
	internal static bool ArePointsWithinTolerance(cadcam.HfValue* p1, cadcam.HfValue* p2, double tolerance)
	{
		return znq(p1, p2, tolerance);
	}

	/// <summary>
	/// Float counterpart, delegating to znm.
	/// </summary>
	internal static bool ArePointsWithinToleranceFloat(cadcam.HgPoint* p1, cadcam.HgPoint* p2, float tolerance)
	{
		return znm(p1, p2, tolerance);
	}

	/// <summary>
	/// Stores the pointer b in the record's first slot and returns the record.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord16* InitBemFromPointer(std.NativeRecord16* a, ulong* b)
	{
		*(long*)(a) = (long)(b);
		return a;
	}

	/// <summary>
	/// Same as InitBemFromPointer for the other record type.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord15* InitBenFromPointer(std.NativeRecord15* a, ulong* b)
	{
		*(long*)(a) = (long)(b);
		return a;
	}

	/// <summary>
	/// Hands the pointer to delete with a fixed size of 64 bytes, the per-element size
	/// AllocateBeeArray uses; the allocator argument is not used.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DeallocateBee(std.bdt* _Al, std.bee* _Ptr)
	{
		delete(_Ptr, 64uL);
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.bdm* IdentityBdmPointerB(std.bdm* _Arg)
	{
		return _Arg;
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.bdm* IdentityBdmPointerC(std.bdm* _Arg)
	{
		return _Arg;
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.zt* IdentityZtPointerB(std.zt* _Arg)
	{
		return _Arg;
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.bdu* IdentityBduPointer(std.bdu* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the pointer held in *a into *_Obj; the long cast keeps all bits.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void CopyBeePointer(std.bee** _Obj, std.bee** a)
	{
		long lValue;

		lValue = (long)*a;
		*_Obj = (std.bee*)lValue;
	}

	/// <summary>
	/// Has no body; the pointer is left as it is.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void ResetBeePointer(std.bee** _Obj)
	{
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.beo* IdentityBeoPointer(std.beo* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Stores the new pointer and returns the previous one; both values are read before the write,
	/// so passing the same slot twice returns its current value and leaves it unchanged.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.bee* ExchangeBeePointer(std.bee** _Val, void** _New_val)
	{
		long lValue;
		long lNewValue;

		lValue = (long)*_Val;
		lNewValue = ((long)*_New_val);
		*_Val = (std.bee*)lNewValue;
		return (std.bee*)lValue;
	}

	/// <summary>
	/// Applies the bee bound and returns 64 bytes per element: 5 elements give 320.
	/// </summary>
	internal static ulong ByteCountForBee(ulong _Count)
	{
		if (_Count > 288230376151711743)
		{
			wqe();
		}

		return _Count * 64;
	}

	/// <summary>
	/// Has no body; nothing is destroyed.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBep(std.NativeBlock24Part70* a)
	{
	}

	/// <summary>
	/// Has no body; nothing is destroyed.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBeq(std.NativeBlock24Part31* a)
	{
	}

	/// <summary>
	/// Computes element _Pos from the base pointer at 48 bytes per element: _Pos 2 gives base + 96.
	/// Nothing checks _Pos against the buffer size.
	/// </summary>
	internal static cadcam.bao* GetBaoAt(std.NativeRecord47* a, ulong _Pos)
	{
		return (cadcam.bao*)((long)(_Pos * 48) + *((long*)(a)));
	}

    /// <summary>
    /// Orders by the pointed-to values, not by the addresses; equal values give false both ways, so
    /// it acts as a strict less-than. The first argument is not used.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static bool LessThanUlongPointers(std.bdu* a, ulong* _Left, ulong* _Right)
	{
		return (*_Left < *_Right);
	}

    /// <summary>
    /// Same address, viewed as NativeBlock16Part11.
    /// </summary>
    internal static std.NativeBlock16Part11* AsBdsFromBdl(std.bdl* a)
    {
        return ((std.NativeBlock16Part11*)a);
    }

	/// <summary>
	/// Same address, viewed as bdu.
	/// </summary>
	internal static std.bdu* AsBduFromBdl(std.bdl* a)
	{
		return ((std.bdu*)a);
	}

    internal static std.bdt* IdentityBdtPointer(std.bdt* a)
    {
        return (a);
    }

    /// <summary>
    /// Same address, viewed as bdu.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static std.bdu* AsBduFromBed(std.bed* a)
	{
		return ((std.bdu*)a);
	}

    /// <summary>
    /// Same address, viewed as a ulong pointer.
    /// </summary>
    internal static ulong* AsUlongPointer(std.beo* _Val)
    {
        return ((ulong*)_Val);
    }

    internal static std.bee** IdentityBeePointerPointer(std.bee** _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Stores _This_arg in the first slot; GetBemPointer reads it back.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static std.NativeRecord16* InitBemFromThisArg(std.NativeRecord16* a, ulong* _This_arg)
	{
		*(long*)(a) = ((long)_This_arg);
		return a;
	}

    internal static std.NativeRecord16* IdentityBemPointer(std.NativeRecord16* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Same copy as CopyBeePointer.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void CopyBeePointerAlt(std.bee** _Obj, std.bee** a)
	{
		long lValue;

		lValue = (long)*a;
		*_Obj = (std.bee*)lValue;
	}

    internal static std.bee** IdentityBeePointerPointerAlt(std.bee** _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Stores _This_arg in the first slot; GetBenPointer reads it back.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static std.NativeRecord15* InitBenFromThisArg(std.NativeRecord15* a, ulong* _This_arg)
	{
		*(long*)(a) = ((long)_This_arg);
		return a;
	}

    internal static std.NativeRecord15* IdentityBenPointer(std.NativeRecord15* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same swap as ExchangeBeePointer, but the new value arrives typed as a bee pointer.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static std.bee* ExchangeBeePointerAlt(std.bee** _Val, std.bee** _New_val)
	{
		long lValue;
		long lNewValue;
		lValue = (long)*_Val;
		lNewValue = ((long)*_New_val);
		*_Val = (std.bee*)lNewValue;
		return (std.bee*)lValue;
	}

	internal static std.bee** IdentityBeePointerPointerB(std.bee** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static std.NativeBlock16Part11* IdentityBdsPointerB(std.NativeBlock16Part11* _Val)
	{
		return ((std.NativeBlock16Part11*)_Val);
	}

	/// <summary>
	/// Stores _This_arg in the first slot; the tag argument only picks this overload.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord16* InitBemExact(std.NativeRecord16* a, std._Exact_args_t __unnamed000, ulong* _This_arg)
	{
		*(long*)(a) = ((long)_This_arg);
		return a;
	}

	internal static std.bee** IdentityBeePointerPointerC(std.bee** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores _This_arg in the first slot; the tag argument only picks this overload.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord15* InitBenExact(std.NativeRecord15* a, std._Exact_args_t __unnamed000, ulong* _This_arg)
	{
		*(long*)(a) = ((long)_This_arg);
		return a;
	}

    internal static mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* IdentityEdgeInfoPointer(mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* _Ptr)
    {
        return _Ptr;
    }

    internal static uint* IdentityUintPointerC(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The uint to long to uint round trip keeps the value, since long holds every uint: 4000000000
    /// is stored as 4000000000. The first argument is not used.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void CopyUintValue(std.zt* __unnamed000, uint* _Ptr, uint* a)
	{
		long lValue;

		lValue = (long)*a;
		*_Ptr = (uint)lValue;
	}

    /// <summary>
    /// Stores _Arg in the first slot and returns the record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static std.NativeBlock8Part22* InitBesFromPointer(std.NativeBlock8Part22* a, ulong* _Arg)
	{
		*(long*)(a) = ((long)_Arg);
		return a;
	}

    /// <summary>
    /// Stores _Arg in the first slot and returns the record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static std.NativeBlock8Part21* InitBetFromPointer(std.NativeBlock8Part21* a, ulong* _Arg)
	{
		*(long*)(a) = ((long)_Arg);
		return a;
	}

    internal static std.NativeRecord16* IdentityBemPointerB(std.NativeRecord16* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads back the pointer the InitBem helpers stored.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static ulong* GetBemPointer(std.NativeRecord16* _Tuple)
	{
		long lValue;
		lValue = *(long*)_Tuple;
		return ((ulong*)lValue);
	}

    internal static std.NativeRecord15* IdentityBenPointerB(std.NativeRecord15* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads back the pointer the InitBen helpers stored.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static ulong* GetBenPointer(std.NativeRecord15* _Tuple)
	{
		long lValue;
		lValue = *(long*)_Tuple;
		return ((ulong*)lValue);
	}

    /// <summary>
    /// Placement form: no memory is allocated, the size is ignored and the given address is
    /// returned so an object can be built in place. The matching delete below does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, cx.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

    /// <summary>
    /// Has no body; placement storage is not released here.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void delete(void* A_0, void* A_1, cx.__clr_placement_new_t A_2)
	{
	}

    /// <summary>
    /// Writes the exception's extended stack trace, prefixed with "Backup Exception: ", to
    /// DebugWin; nothing is thrown from here, so the exception stops at this call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void LogBackupException1(Exception exp)
	{
        string msg = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + msg);
	}

    /// <summary>
    /// Placement form: returns _Where without allocating.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, db.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

    /// <summary>
    /// Has no body.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void delete(void* A_0, void* A_1, db.__clr_placement_new_t A_2)
	{
	}

    /// <summary>
    /// Same logging as LogBackupException1.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void LogBackupException2(Exception exp)
	{
        string msg = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + msg);
	}

    /// <summary>
    /// Placement form: returns _Where without allocating.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, bb.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

    /// <summary>
    /// Has no body.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void delete(void* A_0, void* A_1, bb.__clr_placement_new_t A_2)
	{
	}

    /// <summary>
    /// Same logging as LogBackupException1.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void LogBackupException3(Exception exp)
	{
        string msg = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + msg);
	}

    /// <summary>
    /// Placement form: returns _Where without allocating.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, dd.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

    /// <summary>
    /// Has no body.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void delete(void* A_0, void* A_1, dd.__clr_placement_new_t A_2)
	{
	}

    /// <summary>
    /// Same logging as LogBackupException1.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void LogBackupException4(Exception exp)
	{
        string msg = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + msg);
	}

    /// <summary>
    /// Runs aaqo on the object, then frees its 16 bytes only when bit 0 of A_0 is set. With A_0 = 0
    /// the memory stays allocated and the returned pointer can still be used; with A_0 = 1 the
    /// returned address has already been freed and must not be used.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void* DestroyBjfAndFree(misc.NativeMeasurement* a, uint A_0)
	{
		aaqo(a);
		if ((A_0 & 1) != 0u)
		{
			delete(a, 16uL);
		}

		return a;
	}

    /// <summary>
    /// Writes zqp's result for x and y into a and returns a so the call can be chained.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static cadcam.HgPoint* CrossProductHg(cadcam.HgPoint* a, cadcam.HgPoint* x, cadcam.HgPoint* y)
	{
		zqp(a, x, y);
		return a;
	}

    /// <summary>
    /// Placement form: returns _Where without allocating.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, cf.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

    /// <summary>
    /// Has no body.
    /// </summary>
    [global::System.Diagnostics.DebuggerHidden]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void delete(void* A_0, void* A_1, cf.__clr_placement_new_t A_2)
	{
	}

    /// <summary>
    /// Same logging as LogBackupException1.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void LogBackupException5(Exception exp)
	{
        string msg = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + msg);
	}

    /// <summary>
    /// Has no body; the handler is left as it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void ResetSpaceMouseHandler(MeldeRix.mwSpaceMouseEventHandler* a)
	{
	}

    /// <summary>
    /// Has no body; A_0 is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void SpaceMouseEventStateA(MeldeRix.mwSpaceMouseEventHandler* a, int A_0)
	{
	}

    /// <summary>
    /// Has no body; A_0 is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void SpaceMouseEventStateB(MeldeRix.mwSpaceMouseEventHandler* a, int A_0)
	{
	}

	/// <summary>
	/// Reads the handler pointer from the first slot and passes it to aarr.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBkiHandle(MeldeRix.ef.__l2.bki* a)
	{
		aarr(*((MeldeRix.mwSpaceMouseEventHandler**)(a)));
	}

	/// <summary>
	/// Stores the handler pointer in the first slot; DestroyBkiHandle later reads it from there.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static MeldeRix.ef.__l2.bki* InitBkiHandle(MeldeRix.ef.__l2.bki* a, MeldeRix.mwSpaceMouseEventHandler* _This)
	{
		*(long*)(a) = ((long)_This);
		return a;
	}

    /// <summary>
    /// Turns the stored IntPtr back into the GCHandle made by AllocHijackedSpaceMouseHandle and
    /// casts its target. The handle must still be allocated, because converting a slot zeroed by
    /// FreeHijackedSpaceMouseHandle throws.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static MeldeRix.HijackedSpaceMouse GetHijackedSpaceMouse(bkk* a)
	{
		long handle = *(long*)a; // System::IntPtr
		GCHandle gh = (GCHandle)new IntPtr(handle);
		return (MeldeRix.HijackedSpaceMouse)gh.Target;
	}

    /// <summary>
    /// Frees the GCHandle so the object is no longer held alive by it, then zeroes the slot so a
    /// second free or a later read fails instead of using a released handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void FreeHijackedSpaceMouseHandle(bkk* a)
    {
        long handle = *(long*)a; // System::IntPtr
        GCHandle gh = (GCHandle)new IntPtr(handle);
        gh.Free();
        *(long*)a = 0L;
    }
    
	/// <summary>
	/// GCHandle.Alloc makes a Normal handle that keeps t alive until it is freed; its IntPtr goes
	/// into the first slot and a is returned.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static bkk* AllocHijackedSpaceMouseHandle(bkk* a, MeldeRix.HijackedSpaceMouse t)
	{
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)handle.ToPointer();
		return a;
	}

	/// <summary>
	/// Installs the new thread pointer before passing the old one to aarz, so the slot never points
	/// at an object being torn down; a null old pointer skips aarz.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void ReplaceThread(std.NativeRecord21* a, std.thread* _Ptr)
	{
		std.thread* _Old_ptr = (std.thread*)(*(long*)(a));
		*(long*)(a) = ((long)_Ptr);
		if (_Old_ptr != null)
		{
			aarz((std.bkr*)a, _Old_ptr);
		}
	}

	/// <summary>
	/// Returns the thread pointer held in the first slot.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.thread* GetThread(std.NativeRecord21* a)
	{
		return ((std.thread*)(*((long*)(a))));
	}

	/// <summary>
	/// Passes a non-null stored thread to aarz; the slot keeps its pointer afterwards.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void ResetThreadHandle(std.NativeRecord21* a)
	{
		void* p = (void*)(*((long*)(a)));
		if (p != null)
		{
			aarz((std.bkr*)a, (std.thread*)p);
		}
	}

	/// <summary>
	/// Same address, viewed as bkr.
	/// </summary>
	internal static std.bkr* AsBkr(std.bkq* a)
	{
		return (std.bkr*)a;
	}

    /// <summary>
    /// Writes newx into the first four bytes of the record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void SetAfpX(cadcam.afp* a, int newx)
    {
        *(int*)(a) = newx;
    }

    /// <summary>
    /// Clears the first slot to null and returns the record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static std.NativeRecord21* ZeroBkl(std.NativeRecord21* a)
	{
		*(long*)(a) = 0u;
		return a;
	}
    
	/// <summary>
	/// Stores the new thread pointer and returns the old one; both are read before the write.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.thread* ExchangeThread(std.thread** _Val, std.thread** _New_val)
	{
		long lValue;
		long lNewValue;

		lValue = ((long)(*_Val));
		lNewValue = ((long)*_New_val);
		*_Val = (std.thread*)lNewValue;
		return (std.thread*)lValue;
	}

	/// <summary>
	/// Hands out the stored pointer and clears the slot, so a later DestroyBldBuffer on the same
	/// record finds null and frees nothing.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord03* MoveBldOut(std.NativeRecord22* a)
	{
		long _Temp;

		_Temp = *(long*)a;
		*(long*)a = 0L;
		return (std.NativeRecord03*)_Temp;
	}
    
	/// <summary>
	/// Returns the stored pointer without clearing the slot.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord03* GetBle(std.NativeRecord22* a)
	{
		return ((std.NativeRecord03*)(*((long*)(a))));
	}

	/// <summary>
	/// Frees the stored object with a fixed size of 32 bytes; a null slot, as MoveBldOut leaves it,
	/// does nothing.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBldBuffer(std.NativeRecord22* a)
	{
		void* p = (void*)(*((long*)(a)));
		if (p != null)
		{
			delete(p, 32uL);
		}
	}

	/// <summary>
	/// Same transfer as MoveBldOut for the 8-byte record type.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord04* MoveBlfOut(std.NativeRecord23* a)
	{
		long _Temp;

		_Temp = *(long*)a;
		*(long*)a = 0L;
		return (std.NativeRecord04*)_Temp;
	}

	/// <summary>
	/// Returns the stored pointer without clearing the slot.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord04* GetBlg(std.NativeRecord23* a)
	{
		return ((std.NativeRecord04*)(*((long*)(a))));
	}

	/// <summary>
	/// Frees the stored object with a fixed size of 8 bytes; a null slot does nothing.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBlfBuffer(std.NativeRecord23* a)
	{
		void* p = (void*)(*((long*)(a)));
		if (p != null)
		{
			delete(p, 8uL);
		}
	}

	/// <summary>
	/// Same address, viewed as blk.
	/// </summary>
	internal static std.blk* AsBlk(std.blj* a)
	{
		return ((std.blk*)a);
	}

	/// <summary>
	/// Frees the node with the 32-byte size also used by DestroyBldBuffer.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBlkNode(std.blk* a, std.NativeRecord03* _Ptr)
	{
		delete(_Ptr, 32uL);
	}

	/// <summary>
	/// Same address, viewed as blm.
	/// </summary>
	internal static std.blm* AsBlm(std.bll* a)
	{
		return ((std.blm*)a);
	}

	/// <summary>
	/// Frees the node with the 8-byte size also used by DestroyBlfBuffer.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBlmNode(std.blm* a, std.NativeRecord04* _Ptr)
	{
		delete(_Ptr, 8uL);
	}

	/// <summary>
	/// Clears the first slot to null; the tag argument only selects the overload.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.bkq* ZeroBkq(std.bkq* a, std._Zero_then_variadic_args_t A_0)
	{
		*((long*)(a)) = 0u;
		return a;
	}

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static MeldeRix.ef.__l2.bki* IdentityBkiPointer(MeldeRix.ef.__l2.bki* _Arg)
    {
        return _Arg;
    }

	internal static MeldeRix.eh.__l4.bkj* IdentityBkjPointer(MeldeRix.eh.__l4.bkj* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the new pointer and returns the old one, reading both before the write.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord03* ExchangeBle(std.NativeRecord03** _Val, std.NativeRecord03** _New_val)
	{
		long lValue;
		long lNewValue;

		lValue = (long)*_Val;
		lNewValue = ((long)*_New_val);
		*_Val = (std.NativeRecord03*)lNewValue;
		return (std.NativeRecord03*)lValue;
	}

	/// <summary>
	/// Same swap as ExchangeBle for the other record type.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord04* ExchangeBlg(std.NativeRecord04** _Val, std.NativeRecord04** _New_val)
	{
		long lValue;
		long lNewValue;

		lValue = (long)*_Val;
		lNewValue = ((long)*_New_val);
		*_Val = (std.NativeRecord04*)lNewValue;
		return (std.NativeRecord04*)lValue;
	}

	/// <summary>
	/// Returns the stored pointer; the slot keeps it.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord03* GetBleFromBld(std.NativeRecord22* a)
	{
		return ((std.NativeRecord03*)(*((long*)(a))));
	}

	/// <summary>
	/// Returns the stored pointer; the slot keeps it.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord04* GetBlgFromBlf(std.NativeRecord23* a)
	{
		return ((std.NativeRecord04*)(*((long*)(a))));
	}
    
	/// <summary>
	/// Stores _Ptr in the first slot and returns the record.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord23* InitBlf(std.NativeRecord23* a, std.NativeRecord04* _Ptr)
	{
		*((long*)(a)) = ((long)_Ptr);
		return a;
	}

	/// <summary>
	/// Same address, viewed as bki.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static MeldeRix.ef.__l2.bki* AsBki(std.NativeRecord04* _Tuple)
	{
		return ((MeldeRix.ef.__l2.bki*)_Tuple);
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static MeldeRix.ef.__l2.bki* IdentityBkiPointerB(MeldeRix.ef.__l2.bki* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the handler pointer stored at the start of the object to aarr, as DestroyBkiHandle
	/// does.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBkiObject(MeldeRix.ef.__l2.bki* _Obj)
	{
		aarr(*((MeldeRix.mwSpaceMouseEventHandler**)(_Obj)));
	}

    /// <summary>
    /// Stores _Ptr in the first slot and returns the record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static std.NativeRecord22* InitBld(std.NativeRecord22* a, std.NativeRecord03* _Ptr)
	{
		*((long*)(a)) = ((long)_Ptr);
		return a;
	}

	/// <summary>
	/// Same address, viewed as bkj.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static MeldeRix.eh.__l4.bkj* AsBkj(std.NativeRecord03* _Tuple)
	{
		return ((MeldeRix.eh.__l4.bkj*)_Tuple);
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static MeldeRix.eh.__l4.bkj* IdentityBkjPointerB(MeldeRix.eh.__l4.bkj* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Destroys the object through aarp.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void DestroyBkjObject(MeldeRix.eh.__l4.bkj* _Obj)
	{
		aarp(_Obj);
	}

    /// <summary>
    /// Copies the pointer held in *b into the record's first slot; the tag argument only picks this
    /// overload.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static std.bll* InitBll(std.bll* a, std._Zero_then_variadic_args_t __unnamed000, std.NativeRecord04** b)
	{
		*(long*)(a) = *(long*)(b);
		return a;
	}
    
	/// <summary>
	/// Copies the pointer held in *b into the record's first slot; the tag argument only picks this
	/// overload.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.blj* InitBlj(std.blj* a, std._Zero_then_variadic_args_t __unnamed000, std.NativeRecord03** b)
	{
		*(long*)(a) = *(long*)(b);
		return a;
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord04** IdentityBlgPointerPointer(std.NativeRecord04** _Arg)
	{
		return _Arg;
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static std.NativeRecord03** IdentityBlePointerPointer(std.NativeRecord03** _Arg)
	{
		return _Arg;
	}
    
	/// <summary>
	/// Placement form: returns _Where without allocating.
	/// </summary>
	[global::System.Diagnostics.DebuggerHidden]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void* PlacementNew(ulong __unnamed000, void* _Where, aq.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Has no body.
	/// </summary>
	[global::System.Diagnostics.DebuggerHidden]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void delete(void* A_0, void* A_1, aq.__clr_placement_new_t A_2)
	{
	}
    
    /// <summary>
    /// Returns float.PositiveInfinity.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
    internal static float PositiveInfinitySingle()
	{
		return float.PositiveInfinity;
	}

	/// <summary>
	/// Builds the float from the bytes of the int constant; both BitConverter calls use the same
	/// byte order, so the float's bits equal the constant's bits exactly instead of those of
	/// float.NaN.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
    internal static float NaNSingle()
	{
		return BitConverter.ToSingle(BitConverter.GetBytes(0x7fc00001), 0);
	}

    /// <summary>
    /// Treats xxp's result as a three-way comparison: only a negative value means first sorts
    /// before second, so equal strings give false.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static bool LessThanMwString(misc.mwstring* first, misc.mwstring* second)
    {
        return xxp((std.MwIterator*)first, (std.MwIterator*)second) < 0;
    }

	/// <summary>
	/// Same logging as LogBackupException1.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static void LogBackupException6(Exception exp)
	{
        string msg = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + msg);
	}

    /// <summary>
    /// Same address, viewed as a node pair.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static cncsim.mwNodePair* AsNodePair(cncsim.mwCollisionInfo* a)
    {
        return ((cncsim.mwNodePair*)a);
    }


    /// <summary>
    /// Writes the flag into the first byte of the channel options.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static void SetRapidFlag(cncsim.mwChannelOptions* a, bool isRapid)
	{
        *(bool*)(a) = isRapid;
	}

    /// <summary>
    /// True only when aiss returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static bool AreSafetyDistancesZero(cncsim.mwSafetyDistances* a)
	{
		return aiss(a) == 0uL;
	}

	/// <summary>
	/// Inverts aisp, so it is true exactly when aisp reports false.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
	internal static bool SimulationOptionsNotEqual(cncsim.mwSimulationOptions* a, cncsim.mwSimulationOptions* rhs)
	{
		return !aisp(a, rhs);
	}

	/// <summary>
	/// True only when yck holds and both xsm and xsn are false; &amp;&amp; short-circuits, so xsm
	/// and xsn are not called once yck is false.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Security.SecurityCritical]
    internal static bool IsSimulatableNode(cncsim.mwMachineItemNode* node)
	{
		return yck(node) && !xsm(node) && !xsn(node);
	}

    /// <summary>
    /// Has no body; the checker and tool are left as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ResetCastingChecker(cadcam.mwToolCaster.mwCasting2RevolvedChecker* a, cadcam.mwRevolvedTool* A_0)
    {
    }

    /// <summary>
    /// Passes the same address, retyped, to its release routine; the Release helpers below all
    /// follow this pattern and differ only in the routine they call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBppHandle(MeldeRix.NativeBrcHandle* a)
    {
        abbq((brc*)a);
    }


    /// <summary>
    /// Releases through abdu.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBprHandle(MeldeRix.bpr* a)
    {
        abdu((brn*)a);
    }

    /// <summary>
    /// Releases through abdq.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBpsHandle(MeldeRix.bps* a)
    {
        abdq((brm*)a);
    }

    /// <summary>
    /// Releases through abdm.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBptHandle(MeldeRix.bpt* a)
    {
        abdm((brl*)a);
    }

    /// <summary>
    /// Releases through abdh.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBpuHandle(MeldeRix.bpu* a)
    {
        abdh((brk*)a);
    }


    /// <summary>
    /// Releases through abdd.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBpvHandle(MeldeRix.bpv* a)
    {
        abdd((brj*)a);
    }

    /// <summary>
    /// Releases through abcz.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBpwHandle(MeldeRix.bpw* a)
    {
        abcz((bri*)a);
    }


    /// <summary>
    /// Releases through abcu.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBpxHandle(MeldeRix.bpx* a)
    {
        abcu((brh*)a);
    }

    /// <summary>
    /// Releases through abcp.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBpyHandle(MeldeRix.bpy* a)
    {
        abcp((brg*)a);
    }

    /// <summary>
    /// Releases through abcl.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBpzHandle(MeldeRix.bpz* a)
    {
        abcl((brf*)a);
    }

    /// <summary>
    /// Passes the same address under two types to abqv.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBqa(std.bqa* a)
    {
        abqv((std.NativeBlock16Part02*)a, (std.bsd*)a);
    }

    /// <summary>
    /// Passes the same address under two types to abqu.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBqb(std.bqb* a)
    {
        abqu((std.NativeBlock16Part03*)a, (std.bsa*)a);
    }

    /// <summary>
    /// Compares the stored addresses, not the objects they point to.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static bool NotEqualBqf(std.NativeBlock8Part89* a, std.NativeBlock8Part89* _Right)
    {
        return *(long*)(a) != *(long*)(_Right);
    }


    /// <summary>
    /// Steps the stored address forward 32 bytes; NotEqualBqf compares these addresses, and
    /// GetGeometryNode returns the current address as a node pointer.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static std.NativeBlock8Part89* AdvanceBqf(std.NativeBlock8Part89* a)
    {
        *(long*)(a) = *(long*)(a) + 32;
        return a;
    }

    /// <summary>
    /// Returns the stored address as a geometry node pointer.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
	internal static cncsim.mwGeometryNode* GetGeometryNode(std.NativeBlock8Part89* a)
	{
		return (cncsim.mwGeometryNode*)(*(long*)(a));
	}
    
    /// <summary>
    /// Copies only the first eight bytes of a into b and returns b.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static std.NativeBlock8Part122* CopyBqg(std.NativeRecord56* a, std.NativeBlock8Part122* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }

    /// <summary>
    /// Clears the record through abgg.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ClearBqg(std.NativeRecord56* a)
    {
        abgg(a);
    }

    /// <summary>
    /// Resets the record through abmo and returns it so the call can be chained.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static std.bqi* ResetBqi(std.bqi* a)
    {
        abmo((std.bsp*)a);
        return a;
    }

    /// <summary>
    /// Same release as ReleaseBqb.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ReleaseBqk(std.bqk* a)
    {
        abqu((std.NativeBlock16Part03*)a, (std.bsa*)a);
    }

    /// <summary>
    /// Turns the stored IntPtr back into its GCHandle and casts the target to a string list; the
    /// handle must still be allocated, because a zeroed slot cannot be converted.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static System.Collections.Generic.List<string> GetStringList(bql* a)
    {
        long handle = *(long*)a; // System::IntPtr
        GCHandle gh = (GCHandle)new IntPtr(handle);
        return (System.Collections.Generic.List<string>) gh.Target;
    }

    /// <summary>
    /// Frees the GCHandle and zeroes the slot, so GetStringList can no longer reach the released
    /// handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void FreeStringListHandle(bql* a)
    {
        long handle = *(long*)a; // System::IntPtr
        GCHandle gh = (GCHandle)new IntPtr(handle);
        gh.Free();
        *(long*)a = 0L;
    }

}
