/*
 * Provides low-level helpers that work on raw native memory: pointer slots, ownership of native
 * objects, two sized allocators, and tolerance and extent arithmetic. Most helpers treat a struct
 * pointer as one 8-byte slot. They read that slot as an address, overwrite it, swap it, or step it
 * forward by a fixed element size. Teardown helpers run a cleanup routine on an object and then
 * free a fixed number of bytes. The call-vector helpers route AbstractRendererCall pointers
 * through zbn, zbs, zcq and zbq. The scalar helpers compare values within a bound and widen a
 * min/max range from a projected coordinate.
 */
using System;
using System.Runtime.InteropServices;
using std;
using misc;
using cadcam;
using mwTranslationAxisNode = cncsim.mwTranslationAxisNode;
using mwAdvancedSmartMeasure = mwCNCSimVisualization.mwAdvancedSmartMeasure;
using mwvAbstractRendererBase = VerifierUtil.mwvAbstractRendererBase;
using mwvIndexedAbstractRenderer = VerifierUtil.mwvIndexedAbstractRenderer;
using AbstractRendererCall = MeldeRix.CachingAbstractRenderer.AbstractRendererCall;

internal partial class Module1
{
	/// <summary>
	/// Stores the address of _Arg in the first 8 bytes of self and returns self, so the struct acts
	/// as a one-pointer holder for the int.
	/// </summary>
	internal unsafe static NativeBlock8Part17* StoreIntAtAds(NativeBlock8Part17* self, int* _Arg)
	{
		*(long*)self = (long)_Arg;
		return self;
	}

	/// <summary>
	/// Same 8-byte address store as StoreIntAtAds, for the NativeBlock8Part16 holder.
	/// </summary>
	internal unsafe static NativeBlock8Part16* StoreIntAtAsm(NativeBlock8Part16* self, int* _Arg)
	{
		*(long*)self = (long)_Arg;
		return self;
	}

	/// <summary>
	/// _It points at a stored node address, so this reads one level down and returns that address
	/// as the node.
	/// </summary>
	internal unsafe static mwTranslationAxisNode* ReadTranslationAxisNode(mwTranslationAxisNode** _It)
	{
		return (mwTranslationAxisNode*)(*(long*)_It);
	}

	internal unsafe static cncsim.mwStockNode* ReadStockNode(cncsim.mwStockNode** _It)
	{
		return (cncsim.mwStockNode*)(*(long*)_It);
	}

	internal unsafe static NativeRecord11* PassThroughAca(NativeRecord11* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the int pointer kept in the tuple's first 8 bytes; no other part of the tuple is
	/// read.
	/// </summary>
	internal unsafe static int* GetAcaPointer(NativeRecord11* _Tuple)
	{
		return (int*)(*(long*)_Tuple);
	}

	internal unsafe static NativeRecord10* PassThroughAsa(NativeRecord10* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* GetAsaPointer(NativeRecord10* _Tuple)
	{
		return (int*)(*(long*)_Tuple);
	}

	/// <summary>
	/// No memory is allocated here: the object is built at _Where, so the caller keeps ownership of
	/// that storage. size and tag are ignored.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, ci.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Does nothing, because the matching PlacementNew did not allocate anything to release.
	/// </summary>
	internal unsafe static void delete(void* pointer, void* place, ci.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Zeroing the first 8 bytes clears the proxy address held by the container base.
	/// </summary>
	internal unsafe static _Container_base12* ResetContainerBase(_Container_base12* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void ReleaseContainerBase(_Container_base12* self)
	{
	}

	/// <summary>
	/// Writes exp's extended stack trace to the debug window under the "Backup Exception: " prefix.
	/// It neither rethrows nor reports a status, so the caller carries on after logging.
	/// </summary>
	internal static void LogBackupException20(Exception exp)
	{
		string extendedStackTrace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
		MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal unsafe static void ReleaseCriticalSection(mwAutoCriticalSection* self)
	{
		// Passes the 8-byte value stored at self, not the address of self, to aipj.
		aipj(*(long*)self);
	}

	internal unsafe static void ReleaseContainerProxy(atu* self)
	{
		// ywp runs first. The proxy address is then taken out of the first slot, and the slot is
		// zeroed before the 16-byte free, so the holder never keeps the freed address.
		ywp(self);
		_Container_proxy* _Val = (_Container_proxy*)(*(long*)self);
		*(long*)self = 0L;
		delete((void*)_Val, 16UL);
	}

	internal unsafe static void ReleaseSmartMeasure(NativeRecord18* self)
	{
		// A zero slot means nothing is held, so aipd and the free are both skipped. This is the
		// path taken after MoveSmartMeasureOut has emptied the record.
		ulong address = (ulong)(*(long*)self);
		if (address != 0UL)
		{
			mwAdvancedSmartMeasure* measure = (mwAdvancedSmartMeasure*)address;
			// aipd runs before the 8-byte free, while the memory still belongs to the measure.
			aipd(measure);
			delete((void*)measure, 8UL);
		}
	}

	/// <summary>
	/// Runs yxh on self and frees 16 bytes only when bit 0 of flags is set. With flags 0 the object
	/// is torn down in place and its storage stays with the caller. The same pointer is returned in
	/// both cases.
	/// </summary>
	internal unsafe static void* DestroyAtw(NativeCallbackBlock* self, uint flags)
	{
		yxh(self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self, 16UL);
		}
		return (void*)self;
	}

	/// <summary>
	/// Same flag rule as DestroyAtw, with yxl as the cleanup step.
	/// </summary>
	internal unsafe static void* DestroyAtv(atv* self, uint flags)
	{
		yxl(self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self, 16UL);
		}
		return (void*)self;
	}

	/// <summary>
	/// Reinterprets the same address as another type; no data is moved or copied.
	/// </summary>
	internal unsafe static aua* CastAtuToAua(atu* self)
	{
		return (aua*)((void*)self);
	}

	internal unsafe static aub* CastAtuToAub(atu* self)
	{
		return (aub*)((void*)self);
	}

	internal unsafe static atx* CastAudToAtx(aud* self)
	{
		return (atx*)((void*)self);
	}

	/// <summary>
	/// A null _Ptr is skipped; otherwise aipd runs before the 8-byte free. self is not read.
	/// </summary>
	internal unsafe static void ResetSmartMeasureSlot(atx* self, mwAdvancedSmartMeasure* _Ptr)
	{
		if (_Ptr != null)
		{
			aipd(_Ptr);
			delete((void*)_Ptr, 8UL);
		}
	}

	/// <summary>
	/// Same flag rule as DestroyAtw, with aipd as the cleanup step and an 8-byte size.
	/// </summary>
	internal unsafe static void* DestroySmartMeasure(mwAdvancedSmartMeasure* self, uint flags)
	{
		aipd(self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self, 8UL);
		}
		return (void*)self;
	}

	internal unsafe static aub* CastAueToAub(aue* self)
	{
		return (aub*)((void*)self);
	}

	internal unsafe static void ClearAtu(atu* self)
	{
	}

	internal unsafe static aua* ViewAtuAsAua(atu* self)
	{
		return (aua*)((void*)self);
	}

	internal unsafe static ElementAllocatorValue* PassThroughAug(ElementAllocatorValue* self, aub* source)
	{
		return self;
	}

	/// <summary>
	/// Puts the address held at _New_val into the slot and returns the address it replaced, leaving
	/// the caller responsible for the old proxy.
	/// </summary>
	internal unsafe static _Container_proxy* ExchangeContainerProxy(_Container_proxy** _Val, void** _New_val)
	{
		_Container_proxy* result = (_Container_proxy*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	/// <summary>
	/// Frees the proxy as a 16-byte block; the allocator argument is not read.
	/// </summary>
	internal unsafe static void DeallocateAugProxy(ElementAllocatorValue* _Al, _Container_proxy* _Ptr)
	{
		delete((void*)_Ptr, 16UL);
	}

	internal unsafe static auf* PassThroughAuf(auf* self, aub* source)
	{
		return self;
	}

	internal unsafe static void ClearCriticalSectionRef(mwAutoCriticalSection** _Obj)
	{
	}

	internal unsafe static mwAutoCriticalSection* PassThroughCriticalSection(mwAutoCriticalSection* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Passes the 8-byte value stored at _Ptr to aipj; allocator is not read.
	/// </summary>
	internal unsafe static void ReleaseAubCriticalSection(aub* allocator, mwAutoCriticalSection* _Ptr)
	{
		aipj(*(long*)_Ptr);
	}

	/// <summary>
	/// Same flag rule as DestroyAtw: aipj runs on the stored value, then 8 bytes are freed only
	/// when bit 0 is set.
	/// </summary>
	internal unsafe static void* DestroyCriticalSection(mwAutoCriticalSection* self, uint flags)
	{
		aipj(*(long*)self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self, 8UL);
		}
		return (void*)self;
	}

	internal unsafe static void ClearDetailAuj(misc.detail.auj* self)
	{
	}

	/// <summary>
	/// Allocates room for _Count proxies of 16 bytes each.
	/// </summary>
	internal unsafe static _Container_proxy* AllocateContainerProxyArray(ElementAllocatorValue* self, ulong _Count)
	{
		// Counts above this limit go to wqe before the multiplication. At the limit, _Count * 16
		// is 18446744073709551600, which still fits in a ulong.
		if (_Count > 1152921504606846975UL)
		{
			wqe();
		}
		ulong byteCount = _Count * 16UL;
		void* result;
		// Blocks of 4096 bytes or more go to xls, and smaller nonzero blocks go to @new. For
		// example, 300 proxies need 4800 bytes and take xls, while 100 proxies need 1600 bytes and
		// take @new.
		if (byteCount >= 4096UL)
		{
			result = (void*)xls(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = (void*)@new(byteCount);
		}
		else
		{
			// A zero count returns null without calling either allocator, so callers must accept a
			// null block for empty storage.
			result = (void*)0;
		}
		return (_Container_proxy*)result;
	}

	internal unsafe static aub* PassThroughAub(aub* self)
	{
		return self;
	}

	internal unsafe static mwAdvancedSmartMeasure* GetSmartMeasureFromAuc(auc* self)
	{
		return (mwAdvancedSmartMeasure*)(*(long*)self);
	}

	/// <summary>
	/// Returns the measure and clears the slot, which leaves the caller responsible for it. A later
	/// ReleaseSmartMeasure on the same record sees zero and frees nothing.
	/// </summary>
	internal unsafe static mwAdvancedSmartMeasure* MoveSmartMeasureOut(NativeRecord18* self)
	{
		mwAdvancedSmartMeasure* result = (mwAdvancedSmartMeasure*)(*(long*)self);
		*(long*)self = 0L;
		return result;
	}

	internal unsafe static mwAdvancedSmartMeasure* GetSmartMeasure(NativeRecord18* self)
	{
		return (mwAdvancedSmartMeasure*)(*(long*)self);
	}

	internal unsafe static atx* CastAtzToAtx(NativeRecord18* self)
	{
		return (atx*)self;
	}

	internal unsafe static void ClearAuk(auk* self)
	{
	}

	internal unsafe static void ClearDetailAuiSlot(misc.detail.aui* self, mwAdvancedSmartMeasure* measure)
	{
	}

	internal unsafe static atx* ViewAudAsAtx(aud* self)
	{
		return (atx*)self;
	}

	internal unsafe static void DeallocateAugProxyAlt(ElementAllocatorValue* _Al, _Container_proxy* _Ptr)
	{
		delete((void*)_Ptr, 16UL);
	}

	internal unsafe static _Container_proxy* PassThroughContainerProxy(_Container_proxy* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static misc.detail.aui* PassThroughDetailAui(misc.detail.aui* _Arg)
	{
		return _Arg;
	}

	internal unsafe static atx* PassThroughAtxValue(atx* _Val)
	{
		return _Val;
	}

	internal unsafe static atx* PassThroughAtx(atx* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the measure address held at source into self's first slot; tag and _Val1 are not
	/// read.
	/// </summary>
	internal unsafe static aud* ConstructAudFromMeasure(aud* self, _One_then_variadic_args_t tag, atx* _Val1, mwAdvancedSmartMeasure** source)
	{
		*(long*)self = (long)((mwAdvancedSmartMeasure*)(*(long*)source));
		return self;
	}

	/// <summary>
	/// Same swap as ExchangeContainerProxy, for measure addresses: the old address is returned and
	/// the slot takes the new one.
	/// </summary>
	internal unsafe static mwAdvancedSmartMeasure* ExchangeSmartMeasure(mwAdvancedSmartMeasure** _Val, mwAdvancedSmartMeasure** _New_val)
	{
		mwAdvancedSmartMeasure* result = (mwAdvancedSmartMeasure*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	internal unsafe static aty* PassThroughAty(aty* _Arg)
	{
		return _Arg;
	}

	internal unsafe static _Container_proxy* PassThroughProxyValue(_Container_proxy* _Val)
	{
		return _Val;
	}

	internal unsafe static _Container_base12** PassThroughContainerBaseRef(_Container_base12** _Arg)
	{
		return _Arg;
	}

	internal unsafe static atx* PassThroughAtxArg(atx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static mwAdvancedSmartMeasure** PassThroughMeasureRef(mwAdvancedSmartMeasure** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, bh.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void SetGroupVisibility(mwvAbstractRendererBase* self, int groupId, [MarshalAs(UnmanagedType.U1)] bool visible)
	{
	}

	internal unsafe static void DrawIndexedTriangles(mwvIndexedAbstractRenderer* self, int groupId, VerifierUtil.mwvAbstractRendererPrimitives.TriangleVertex* vertices, ulong numOfVertices, [MarshalAs(UnmanagedType.U1)] bool indicesValid, uint* indices, ulong numOfIndices, VerifierUtil.AbstractRendererAttributes.VertexAttributes* vertexAttributes)
	{
	}

	internal unsafe static void SetIndexedGroupVisibility(mwvIndexedAbstractRenderer* self, int groupId, [MarshalAs(UnmanagedType.U1)] bool visible)
	{
	}

	internal unsafe static void DrawIndexedTrianglesBasic(mwvIndexedAbstractRenderer* self, int groupId, VerifierUtil.mwvAbstractRendererPrimitives.TriangleVertex* vertices, ulong numOfVertices, [MarshalAs(UnmanagedType.U1)] bool indicesValid, uint* indices, ulong numOfIndices)
	{
	}

	/// <summary>
	/// Treats the holder's address as the inner avt vector, runs zbn on it, and returns the holder
	/// for chaining.
	/// </summary>
	internal unsafe static avs* ResetCallVectorHolder(avs* self)
	{
		zbn((avt*)self);
		return self;
	}

	internal unsafe static void ReleaseCallVectorHolder(avs* self)
	{
		// Teardown of the holder is the full DestroyCallVector sequence on the same address.
		DestroyCallVector((avt*)self);
	}

	internal unsafe static void ClearCallVectorHolder(avs* self)
	{
		zbs((avt*)self);
	}

	internal unsafe static void AppendCallToHolder(avs* self, AbstractRendererCall** _Val)
	{
		// Forwards the call pointer at _Val to zcq; AppendCallToVector does the same for a bare
		// avt.
		zcq((avt*)self, _Val);
	}

	internal unsafe static void DestroyCallVector(avt* self)
	{
		// zbq runs first. Then the proxy address is taken from the first slot, the slot is zeroed,
		// and the 16-byte proxy is freed, in the same order as ReleaseContainerProxy.
		zbq(self);
		_Container_proxy* _Val = (_Container_proxy*)(*(long*)self);
		*(long*)self = 0L;
		delete((void*)_Val, 16UL);
	}

	internal unsafe static avu* CastAvtToAvu(avt* self)
	{
		return (avu*)((void*)self);
	}

	internal unsafe static avv* CastAvtToAvv(avt* self)
	{
		return (avv*)((void*)self);
	}

	internal unsafe static void AppendCallToVector(avt* self, AbstractRendererCall** _Val)
	{
		zcq(self, _Val);
	}

	internal unsafe static AbstractRendererCall** GetCallFromAvw(avw* self)
	{
		// Views the avw as avz and returns zcj's result as the current call slot.
		return zcj((avz*)self);
	}

	internal unsafe static avv* CastAvxToAvv(avx* self)
	{
		return (avv*)((void*)self);
	}

	internal unsafe static void ClearCallVector(avt* self)
	{
	}

	internal unsafe static avu* ViewAvtAsAvu(avt* self)
	{
		return (avu*)((void*)self);
	}

	internal unsafe static ElementAllocatorValue* PassThroughAugCalls(ElementAllocatorValue* self, avv* source)
	{
		return self;
	}

	internal unsafe static avy* PassThroughAvyCalls(avy* self, avv* source)
	{
		return self;
	}

	internal unsafe static void ClearCallPointerRef(AbstractRendererCall*** _Obj)
	{
	}

	internal unsafe static AbstractRendererCall** PassThroughCallPointer(AbstractRendererCall** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void ClearCallSlot(avv* allocator, AbstractRendererCall** _Ptr)
	{
	}

	internal unsafe static avu* PassThroughAvu(avu* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Allocates _Count call pointers of 8 bytes each, using the same size split as
	/// AllocateContainerProxyArray.
	/// </summary>
	internal unsafe static AbstractRendererCall** AllocateCallPointers(avv* self, ulong _Count)
	{
		// The limit keeps _Count * 8 inside ulong range: at the limit the product is
		// 18446744073709551608.
		if (_Count > 2305843009213693951UL)
		{
			wqe();
		}
		ulong byteCount = _Count * 8UL;
		void* result;
		// 512 pointers make exactly 4096 bytes and go to xls; 511 pointers make 4088 bytes and go
		// to @new.
		if (byteCount >= 4096UL)
		{
			result = (void*)xls(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = (void*)@new(byteCount);
		}
		else
		{
			// A zero count yields null, and no allocator is called.
			result = (void*)0;
		}
		return (AbstractRendererCall**)result;
	}

	internal unsafe static avv* PassThroughAvv(avv* self)
	{
		return self;
	}

	internal unsafe static ulong GetMaxCallCount(avt* self)
	{
		// Reports the same count limit that AllocateCallPointers checks, whatever vector is
		// passed.
		return 2305843009213693951UL;
	}

	/// <summary>
	/// Same checks and size split as AllocateCallPointers; each entry here is also an 8-byte
	/// address.
	/// </summary>
	internal unsafe static AbstractRendererCall*** AllocateCallPointerArray(avy* self, ulong _Count)
	{
		if (_Count > 2305843009213693951UL)
		{
			wqe();
		}
		ulong byteCount = _Count * 8UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = (void*)xls(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = (void*)@new(byteCount);
		}
		else
		{
			result = (void*)0;
		}
		return (AbstractRendererCall***)result;
	}

	internal unsafe static avv* ViewAvtAsAvv(avt* self)
	{
		return (avv*)((void*)self);
	}

	internal unsafe static ulong GetMaxCallCountAvv(avv* allocator)
	{
		return 2305843009213693951UL;
	}

	internal unsafe static avv* ViewAvxAsAvv(avx* self)
	{
		return (avv*)((void*)self);
	}

	internal unsafe static AbstractRendererCall** PassThroughCallRef(AbstractRendererCall** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignCallPointer(avv* allocator, AbstractRendererCall** _Ptr, AbstractRendererCall** source)
	{
		*(long*)_Ptr = *(long*)source;
	}

	internal unsafe static AbstractRendererCall*** ReadCallPointerArray(AbstractRendererCall**** _It)
	{
		return (AbstractRendererCall***)(*(long*)_It);
	}

	internal unsafe static long CountCallsBetween(AbstractRendererCall**** _First, AbstractRendererCall**** _Last)
	{
		// Shift binds looser than minus, so this is (last - first) >> 3. The byte distance between
		// the two addresses becomes a count of 8-byte entries, so a 40-byte gap gives 5.
		return *(long*)_Last - *(long*)_First >> 3;
	}

	internal unsafe static AbstractRendererCall*** OffsetCallIterator(AbstractRendererCall**** _It, long _Off)
	{
		return (AbstractRendererCall***)(*(long*)_It);
	}

	internal unsafe static void ClearCallRange(AbstractRendererCall*** _First, AbstractRendererCall*** _Last)
	{
	}

	internal unsafe static void ClearCallIteratorRange(AbstractRendererCall**** _First, AbstractRendererCall**** _Last)
	{
	}

	internal unsafe static void AssignCallIterator(AbstractRendererCall**** _It, AbstractRendererCall**** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, be.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* place, be.__clr_placement_new_t tag)
	{
	}

	internal static void LogBackupExceptionAlt(Exception exp)
	{
		// Same logging as LogBackupException20.
		string extendedStackTrace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
		MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ap.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* place, ap.__clr_placement_new_t tag)
	{
	}

	internal static void LogBackupExceptionSecond(Exception exp)
	{
		string extendedStackTrace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
		MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal unsafe static void* DestroyAxi(axi* self, uint flags)
	{
		// Same flag rule as DestroyAtw, with zea as the cleanup step and a 16-byte size.
		zea(self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self, 16UL);
		}
		return (void*)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, av.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* place, av.__clr_placement_new_t tag)
	{
	}

	internal unsafe static _Container_base0* GetNullContainerBase(_Iterator_base0* self)
	{
		// Returns null whatever iterator is passed; self is not read.
		return null;
	}

	internal static float atan2(float _Yx, float _Xx)
	{
		// Forwards to atan2f, so the computation stays in single precision.
		return atan2f(_Yx, _Xx);
	}

	internal static float AbsSingle(float _Xx)
	{
		// Widens to double for Math.Abs and narrows back. The float result is exact, because only
		// the sign changes.
		return (float)Math.Abs((double)_Xx);
	}

	internal static float SqrtSingle(float _Xx)
	{
		return sqrtf(_Xx);
	}

	internal unsafe static mwstring* AssignMwString2(mwstring* self, mwstring* str)
	{
		// Runs wxn with both strings viewed as MwIterator and returns self rather than wxn's
		// result; AssignMw returns wxn's result instead.
		wxn((MwIterator*)self, (MwIterator*)str);
		return self;
	}

	internal static double GetDoubleTolerance(double value)
	{
		// The argument is not read; every input gives 1E-12.
		return 1E-12;
	}

	internal static float GetSingleTolerance(float value)
	{
		// The argument is not read; every input gives 1E-06f.
		return 1E-06f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreDoublesEqualWithin(double* val1, double* val2, double* prec)
	{
		int result;
		// The bound is inclusive: 1.0 and 1.5 with prec 0.5 count as equal. A NaN on either side
		// makes the test false.
		if (Math.Abs(*val1 - *val2) <= *prec)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDoubleNearZero(double* val, double* prec)
	{
		int result;
		// |val| equal to prec still counts as near zero, and prec 0 accepts only zero. NaN fails
		// the comparison and is never near zero.
		if (Math.Abs(*val) <= *prec)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreSinglesEqualWithin(float* val1, float* val2, float* prec)
	{
		int result;
		// The float difference is formed first, passed through double Math.Abs and back to float,
		// then compared to prec in double with an inclusive bound.
		if ((double)(float)Math.Abs((double)(*val1 - *val2)) <= (double)(*prec))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSingleNearZero(float* val, float* prec)
	{
		// Same inclusive test as AreSinglesEqualWithin, applied to a single value.
		float value = *val;
		bool result;
		if ((double)(float)Math.Abs((double)value) <= (double)(*prec))
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDoubleNotNearZero(double* val, double* prec)
	{
		int nearZero;
		if (Math.Abs(*val) <= *prec)
		{
			nearZero = 1;
		}
		else
		{
			nearZero = 0;
		}
		// Inverse of IsDoubleNearZero: true only when |val| is not within prec, so a NaN input
		// gives true.
		return (nearZero == 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSingleNotNearZero(float* val, float* prec)
	{
		float value = *val;
		bool result;
		if ((double)(float)Math.Abs((double)value) <= (double)(*prec))
		{
			result = true;
		}
		else
		{
			result = false;
		}
		// XOR with true flips the near-zero test, so the method returns true when |val| is above
		// prec.
		return result ^ true;
	}

	internal unsafe static float AbsSinglePointer(float* rValue)
	{
		float value = *rValue;
		return (float)Math.Abs((double)value);
	}

	internal unsafe static double AbsDoublePointer(double* rValue)
	{
		return Math.Abs(*rValue);
	}

	internal static double GetDoubleMaxValue(double value)
	{
		// Returns 1E+308, slightly below double.MaxValue, for any input; the argument is not read.
		return 1E+308;
	}

	internal static void LogBackupExceptionThird(Exception exp)
	{
		string extendedStackTrace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
		MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal unsafe static float GetUbValue(ub* self)
	{
		// The getters return a fixed 0 and the setters report success without storing, so values
		// written through these accessors are not kept.
		return 0f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetUbValue(ub* self, float value)
	{
		return true;
	}

	internal unsafe static float GetAyyValue(ayy* self)
	{
		return 0f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetAyyValue(ayy* self, float value)
	{
		return true;
	}

	internal unsafe static double GetAyxValue(ayx* self)
	{
		return 0.0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetAyxValue(ayx* self, double value)
	{
		return true;
	}

	internal unsafe static double GetRqValue(rq* self)
	{
		return 0.0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetRqValue(rq* self, double value)
	{
		return true;
	}

	internal unsafe static MwIterator* AssignMw(MwIterator* self, MwIterator* _Right)
	{
		// Returns wxn's result, unlike AssignMwString2, which returns self.
		return wxn(self, _Right);
	}

	internal unsafe static void ClearTxWithGgj(tx* self, ggj* other)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetAziValue(azi* self, double value)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetAzjValue(azj* self, double value)
	{
		return true;
	}

	internal unsafe static void ClearAzaWithGgk(aza* self, ggk* other)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetUcValue(uc* self, float value)
	{
		return true;
	}

	internal unsafe static vi* GetLiData(li* self)
	{
		// The element value starts 16 bytes past the node address held in self.
		return (vi*)((byte*)(*(long*)self) + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreVjEqual(vj* self, vj* _Right)
	{
		int equal;
		// The result is true only when the two stored addresses differ, the opposite of
		// AreVjEqualAlt.
		if (*(long*)self == *(long*)_Right)
		{
			equal = 1;
		}
		else
		{
			equal = 0;
		}
		return (equal == 0) ? true : false;
	}

	internal unsafe static vi* GetVjData(vj* self)
	{
		return (vi*)((byte*)(*(long*)self) + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAznIteratorsDifferent(azn* self, azn* iter)
	{
		// True when the two iterators hold different addresses.
		return (*(long*)self != *(long*)iter) ? true : false;
	}

	internal unsafe static azi* GetAznCurrent(azn* self)
	{
		// zma supplies the current element for this iterator.
		return zma(self);
	}

	internal unsafe static azq* GetAynData(ayn* self)
	{
		return (azq*)((byte*)(*(long*)self) + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAzrEqual(azr* self, azr* _Right)
	{
		// Like AreVjEqual, the result is true only when the stored addresses differ.
		int equal;
		if (*(long*)self == *(long*)_Right)
		{
			equal = 1;
		}
		else
		{
			equal = 0;
		}
		return (equal == 0) ? true : false;
	}

	internal unsafe static azq* GetAzrData(azr* self)
	{
		return (azq*)((byte*)(*(long*)self) + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAypEqual(NativeBlock8Part80* self, NativeBlock8Part80* _Right)
	{
		// Like AreVjEqual, the result is true only when the stored addresses differ.
		int equal;
		if (*(long*)self == *(long*)_Right)
		{
			equal = 1;
		}
		else
		{
			equal = 0;
		}
		return (equal == 0) ? true : false;
	}

	internal unsafe static NativeBlock8Part80* AdvanceAyp(NativeBlock8Part80* self)
	{
		*(long*)self = *(long*)self + 24L;
		return self;
	}

	internal unsafe static HfValue* GetAypCurrent(NativeBlock8Part80* self)
	{
		return (HfValue*)(*(long*)self);
	}

	/// <summary>
	/// Widens [*minCoord, *maxCoord] twice. It adds the projection for the folded direction when
	/// that angle is at most alpha. It then adds the negated projection for the opposite direction
	/// when that angle is at most alpha.
	/// </summary>
	internal unsafe static void UpdateAzjExtents(azj* self, double alpha, double ortoPointCoordinate, double startVectorCoordinate, double* minCoord, double* maxCoord)
	{
		double angle = Math.Atan2(ortoPointCoordinate, startVectorCoordinate);
		// Math.Atan2 returns values in [-pi, pi]; adding pi to negative results folds the
		// direction into [0, pi]. For example, atan2(-1, 0) = -pi/2 becomes pi/2.
		if (angle < 0.0)
		{
			angle += 3.141592653589793;
		}
		// aipp and aipq are evaluated at the folded angle and weighted by the start-vector and
		// orto-point coordinates.
		double projection = aipp(angle) * startVectorCoordinate + aipq(angle) * ortoPointCoordinate;
		if (angle <= alpha)
		{
			double currentMin = *minCoord;
			double newMin;
			// The minimum takes projection when it is smaller, and the maximum takes it when it is
			// larger or equal, so repeated calls build a running range.
			if (currentMin > projection)
			{
				newMin = projection;
			}
			else
			{
				newMin = currentMin;
			}
			*minCoord = newMin;
			double currentMax = *maxCoord;
			double newMax;
			if (currentMax <= projection)
			{
				newMax = projection;
			}
			else
			{
				newMax = currentMax;
			}
			*maxCoord = newMax;
		}
		// Turns the angle by pi to the opposite direction. Only an angle of exactly pi maps to 0;
		// any other angle moves into (pi, 2pi), so pi/2 becomes 3pi/2 and passes only when alpha
		// is at least that.
		if (angle >= 3.141592653589793)
		{
			angle -= 3.141592653589793;
		}
		else
		{
			angle += 3.141592653589793;
		}
		if (angle <= alpha)
		{
			// The opposite direction feeds the negated projection into the same range.
			projection = -projection;
			double currentMin = *minCoord;
			double mirroredMin;
			if (currentMin > projection)
			{
				mirroredMin = projection;
			}
			else
			{
				mirroredMin = currentMin;
			}
			*minCoord = mirroredMin;
			double currentMax = *maxCoord;
			double mirroredMax;
			if (currentMax <= projection)
			{
				mirroredMax = projection;
			}
			else
			{
				mirroredMax = currentMax;
			}
			*maxCoord = mirroredMax;
		}
	}

	internal unsafe static azr* CopyAzsToAzr(azs* self, azr* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal unsafe static ayn* CopyAzsToAyn(azs* self, ayn* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal unsafe static void ClearAzs(azs* self)
	{
		zmk(self);
	}

	internal unsafe static HfValue* GetAztValue(NativeRecord44* self)
	{
		// The stored address is returned directly as the current HfValue.
		return (HfValue*)(*(long*)self);
	}

	internal unsafe static NativeBlock8Part80* CopyAztToAyp(NativeRecord44* self, NativeBlock8Part80* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal unsafe static NativeBlock8Part113* CopyAztToAyl(NativeRecord44* self, NativeBlock8Part113* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal unsafe static void ClearAzt(NativeRecord44* self)
	{
		zmm(self);
	}

	/// <summary>
	/// Single-precision form of UpdateAzjExtents, with the same folding, mirroring and inclusive
	/// bounds; every comparison is made after widening to double.
	/// </summary>
	internal unsafe static void UpdateUcExtents(uc* self, float alpha, float ortoPointCoordinate, float startVectorCoordinate, float* minCoord, float* maxCoord)
	{
		float angle = atan2f(ortoPointCoordinate, startVectorCoordinate);
		if (angle < 0f)
		{
			angle += 3.1415927f;
		}
		// aipp and aipq run in double and their results are narrowed to float. The products are
		// then summed in double and narrowed once more.
		float projection = (float)((double)(float)aipp((double)angle) * (double)startVectorCoordinate + (double)(float)aipq((double)angle) * (double)ortoPointCoordinate);
		if ((double)angle <= (double)alpha)
		{
			float currentMin = *minCoord;
			float newMin;
			if ((double)currentMin > (double)projection)
			{
				newMin = projection;
			}
			else
			{
				newMin = currentMin;
			}
			*minCoord = newMin;
			float currentMax = *maxCoord;
			float newMax;
			if ((double)currentMax <= (double)projection)
			{
				newMax = projection;
			}
			else
			{
				newMax = currentMax;
			}
			*maxCoord = newMax;
		}
		// 3.1415927f is pi rounded to float and plays the same role as in the double version.
		if (angle >= 3.1415927f)
		{
			angle -= 3.1415927f;
		}
		else
		{
			angle += 3.1415927f;
		}
		if ((double)angle <= (double)alpha)
		{
			projection = -projection;
			float currentMin = *minCoord;
			float mirroredMin;
			if ((double)currentMin > (double)projection)
			{
				mirroredMin = projection;
			}
			else
			{
				mirroredMin = currentMin;
			}
			*minCoord = mirroredMin;
			float currentMax = *maxCoord;
			float mirroredMax;
			if ((double)currentMax <= (double)projection)
			{
				mirroredMax = projection;
			}
			else
			{
				mirroredMax = currentMax;
			}
			*maxCoord = mirroredMax;
		}
	}

	internal unsafe static vj* CopyVnToVj(vn* self, vj* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal unsafe static li* CopyVnToLi(vn* self, li* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal unsafe static void ClearVn(vn* self)
	{
		zmp(self);
	}

	internal unsafe static azr* InitAzrFromNode(azr* self, azw* node, azx* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	internal unsafe static ayn* InitAynFromNode(ayn* self, azw* node, azx* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	internal unsafe static NativeBlock8Part113* InitAylFromValue(NativeBlock8Part113* self, HfValue* value, _Container_base0* container)
	{
		*(long*)self = (long)value;
		return self;
	}

	internal unsafe static vj* InitVjFromNode(vj* self, ww* node, wx* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	internal unsafe static li* InitLiFromNode(li* self, ww* node, wx* list)
	{
		*(long*)self = (long)node;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreVjEqualAlt(vj* self, vj* _Right)
	{
		// Returns true when the two stored addresses match.
		return (*(long*)self == *(long*)_Right) ? true : false;
	}

	internal unsafe static wy* InitWyFromNode(wy* self, ww* _Pnode, wx* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static NativeBlock8Part79* AdvanceAzy(NativeBlock8Part79* self)
	{
		*(long*)self = *(long*)self + 8L;
		return self;
	}

	internal unsafe static NativeBlock8Part79* InitAzyFromValue(NativeBlock8Part79* self, HlValue* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAznEqual(azn* self, azn* iter)
	{
		// Returns true when both iterators hold the same address, the opposite of
		// AreAznIteratorsDifferent.
		return (*(long*)self == *(long*)iter) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAzrEqualAlt(azr* self, azr* _Right)
	{
		return (*(long*)self == *(long*)_Right) ? true : false;
	}

	internal unsafe static azz* InitAzzFromNode(azz* self, azw* _Pnode, azx* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAypEqualAlt(NativeBlock8Part80* self, NativeBlock8Part80* _Right)
	{
		// Returns true when the stored addresses match, the opposite of AreAypEqual.
		return (*(long*)self == *(long*)_Right) ? true : false;
	}

	internal unsafe static NativeBlock8Part80* InitAypFromValue(NativeBlock8Part80* self, HfValue* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	internal unsafe static NativeBlock8Part78* AdvanceWz(NativeBlock8Part78* self)
	{
		*(long*)self = *(long*)self + 16L;
		return self;
	}

	internal unsafe static NativeBlock8Part78* InitWzFromValue(NativeBlock8Part78* self, HkValue* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	internal unsafe static NativeBlock8Part78* CopyVlToWz(NativeRecord41* self, NativeBlock8Part78* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal unsafe static NativeBlock8Part79* CopyAzvToAzy(NativeRecord42* self, NativeBlock8Part79* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}
}
