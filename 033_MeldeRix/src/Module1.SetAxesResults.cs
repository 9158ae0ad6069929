using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using StockSetupExportNodes = cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes;
using ToolSetupExportNodes = cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes;

unsafe partial class Module1
{
	[SuppressUnmanagedCodeSecurity]
	internal static partial void DeleteEngineInterpolator(mwmel.EngineInterpolator* p0);

	internal static void ForwardSetAxesResultCopy(std.SetAxesAllocatorBase* allocator, cncsim.mwSetAxesResult* ptr, cncsim.mwSetAxesResult* value)
	{
		aaxf(ptr, value);
	}

	internal static std.NativeRecord63* AsAxesRangeSource(std.NativeRecord63* value)
	{
		return value;
	}

	internal static std.NativeRecord26* AsJobNodeSource(std.NativeRecord26* arg)
	{
		return arg;
	}

	internal static std.BvmSource* AsBvmSource(std.BvmSource* value)
	{
		return value;
	}

	internal static StockSetupExportNodes* AsStockSetupNodeSource(StockSetupExportNodes* arg)
	{
		return arg;
	}

	internal static StockSetupExportNodes* ToStockSetupNodePtr(StockSetupExportNodes* ptr)
	{
		return ptr;
	}

	internal static void ForwardStockSetupNodeCopy(std.StockSetupAllocator* allocator, StockSetupExportNodes* ptr, StockSetupExportNodes* value)
	{
		adwj(ptr, value);
	}

	internal static ToolSetupExportNodes* AsToolSetupNodeSource(ToolSetupExportNodes* arg)
	{
		return arg;
	}

	internal static ToolSetupExportNodes* ToToolSetupNodePtr(ToolSetupExportNodes* ptr)
	{
		return ptr;
	}

	internal static void ForwardToolSetupNodeCopy(std.ToolSetupAllocator* allocator, ToolSetupExportNodes* ptr, ToolSetupExportNodes* value)
	{
		adwm(ptr, value);
	}

	internal static std.BwhSource* AsBwhSource(std.BwhSource* value)
	{
		return value;
	}

	internal static std.AalSource* AsAalSource(std.AalSource* value)
	{
		return value;
	}

	internal static std.AxisNodeAllocator* AsCkcSource(std.AxisNodeAllocator* value)
	{
		return value;
	}

	/// <summary>
	/// Intentionally empty. These allocators carry no state, so there is nothing to exchange.
	/// </summary>
	internal static void NoOpSetAxesSwap(std.SetAxesAllocatorBase* left, std.SetAxesAllocatorBase* right)
	{
	}

	/// <summary>
	/// Intentionally empty. Releasing these elements needs no per-element work.
	/// </summary>
	internal static void NoOpNodeRangeRelease(std.NodeIterator* first, std.NodeIterator* last)
	{
	}

	internal static std.CluAllocator* AsCluSource(std.CluAllocator* arg)
	{
		return arg;
	}

	internal static ulong ExchangeUlongValue(ulong* value, ulong* newValue)
	{
		// Returns the previous value after storing the new one, so a caller can take over an owned
		// word in one step.
		ulong old = *value;
		*value = *newValue;
		return old;
	}

	internal static ulong ExchangeUlongValueAlt(ulong* value, ulong* newValue)
	{
		ulong old = *value;
		*value = *newValue;
		return old;
	}

	internal static void DeallocateNodeBlock(std.NodeAllocator* allocator, std.ClrIterator* ptr)
	{
		// The 56 must equal the element size that AllocateNodeBlock56 multiplies by, because the
		// sized delete is told the length of the block being freed.
		delete(ptr, 56ul);
	}

	internal static std.ClsSource* AsClsSource(std.ClsSource* value)
	{
		return value;
	}

	internal static std.AiwCarrier* ConstructZeroedFloat(std.AiwCarrier* target, std._Zero_then_variadic_args_t tag, std._Zero_then_variadic_args_t* tagSource, float* value)
	{
		*(float*)target = *value;
		return target;
	}

	internal static std.NativeBlock16Part09* AsClmSource(std.NativeBlock16Part09* value)
	{
		return value;
	}

	internal static void SwapNodePointers(std.NodeIterator** left, std.NodeIterator** right)
	{
		std.NodeIterator* temp = *left;
		*left = *right;
		*right = temp;
	}

	internal static std.NodeIterator* DereferenceNodeIterator(std.NodeIterator** it)
	{
		return *it;
	}

	internal static void SwapClrPointers(std.ClrIterator** left, std.ClrIterator** right)
	{
		std.ClrIterator* temp = *left;
		*left = *right;
		*right = temp;
	}

	internal static void SwapUlongValues(ulong* left, ulong* right)
	{
		ulong temp = *left;
		*left = *right;
		*right = temp;
	}

	internal static void AssignClrPointer(std.ClrIterator** target, std.ClrIterator** source)
	{
		*target = *source;
	}

	internal static ulong MaxNodeCountForBytes56(ulong count)
	{
		// Same guard as the allocators: 329406144173384850 * 56 = 18446744073709551600, the
		// largest multiple of 56 that fits in a ulong.
		if (count > 329406144173384850ul)
		{
			wqe();
		}
		return count * 56ul;
	}

	internal static void NoOpCmuRelease(std.NativeBlock16Part25* block)
	{
	}

	internal static void NoOpCmwRelease(misc.detail.CmwSource* source)
	{
	}

	internal static void NoOpCmzRelease(misc.detail.CmzSource* source)
	{
	}

	internal static void CopySetAxesRange(std.NativeRecord63* source, cncsim.mwSetAxesResult* first, cncsim.mwSetAxesResult* last, cncsim.mwSetAxesResult* dest)
	{
		// The source record is reinterpreted as the allocator that the copy uses to construct
		// elements at dest.
		aell(first, last, dest, (std.SetAxesAllocatorBase*)source);
	}

	internal static cncsim.mwSetAxesResult* CopySetAxesRangeReturningEnd(std.NativeRecord63* source, cncsim.mwSetAxesResult* first, cncsim.mwSetAxesResult* last, cncsim.mwSetAxesResult* dest)
	{
		// Returns the position just past the last element written into dest.
		return aeks(first, last, dest, (std.SetAxesAllocatorBase*)source);
	}

	internal static ulong MaxSetAxesResultCount(std.NativeRecord63* source)
	{
		// Returns the same ceiling that AllocateSetAxesResults enforces. Change both together, or
		// a count accepted here will be rejected at allocation.
		return 115292150460684697ul;
	}

	internal static cncsim.mwSetAxesResult* AllocateSetAxesResults(std.SetAxesAllocatorBase* allocator, ulong count)
	{
		// The ceiling is the largest count whose size in bytes still fits in a ulong:
		// 18446744073709551615 / 160 = 115292150460684697. A larger count is sent to wqe() before
		// the multiply, so the product below cannot wrap.
		if (count > 115292150460684697ul)
		{
			wqe();
		}
		// It cannot overflow here: 115292150460684697 * 160 = 18446744073709551520, which is just
		// under ulong.MaxValue.
		ulong bytes = count * 160ul;
		void* block;
		// Blocks of 4096 bytes or more go through xls and smaller ones through @new. Whatever
		// frees the block has to match the path that made it, so keep this threshold in step with
		// the release side.
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			// A zero count gives null and allocates nothing. Callers must accept a null result for
			// an empty range.
			block = null;
		}
		return (cncsim.mwSetAxesResult*)block;
	}

	internal static std.SetAxesAllocatorBase* AsSetAxesAllocator(std.SetAxesAllocatorBase* allocator)
	{
		return allocator;
	}

	internal static std.NodeConstructorTarget* ConstructNodeAt(std.NodeRangeSource* source, std.NodeConstructorTarget* target, std.ClrIterator* where)
	{
		*(std.ClrIterator**)target = where;
		return target;
	}

	internal static MeldeRix.DelegateEngineListener* GetDelegateEngineListener(std.DelegateListenerCarrier* carrier)
	{
		// The carrier's first word is the listener pointer. The carrier keeps ownership of it.
		return *(MeldeRix.DelegateEngineListener**)carrier;
	}

	internal static mwmel.EngineInterpolator* GetEngineInterpolator(std.EngineInterpolatorCarrier* carrier)
	{
		// Reads the interpolator pointer held in the carrier without taking ownership.
		return *(mwmel.EngineInterpolator**)carrier;
	}

	internal static std.CmrIterator* AllocateNodeBlock56(std.NodeBlockAllocator* allocator, ulong count)
	{
		// 329406144173384850 is ulong.MaxValue / 56, so the byte count below never wraps.
		if (count > 329406144173384850ul)
		{
			wqe();
		}
		// For example, 3 nodes give 168 bytes, which goes through @new. 74 nodes give 4144 bytes,
		// which goes through xls.
		ulong bytes = count * 56ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			// An empty request returns null rather than a zero-length block.
			block = null;
		}
		return (std.CmrIterator*)block;
	}

	internal static void CopyStockSetupNodes(std.NativeRecord49* source, StockSetupExportNodes* first, StockSetupExportNodes* last, StockSetupExportNodes* dest)
	{
		aela(first, last, dest, (std.StockSetupAllocator*)source);
	}

	internal static StockSetupExportNodes* CopyStockSetupNodesReturningEnd(std.NativeRecord49* source, StockSetupExportNodes* first, StockSetupExportNodes* last, StockSetupExportNodes* dest)
	{
		// Returns the end of the written range in dest, which lets a caller continue appending
		// from there.
		return aela(first, last, dest, (std.StockSetupAllocator*)source);
	}

	internal static ulong MaxStockSetupNodeCount(std.NativeRecord49* source)
	{
		// Matches the guard in AllocateStockSetupNodes: 192153584101141162 * 96 =
		// 18446744073709551552.
		return 192153584101141162ul;
	}

	internal static StockSetupExportNodes* AllocateStockSetupNodes(std.StockSetupAllocator* allocator, ulong count)
	{
		// Counts above ulong.MaxValue / 96 go to wqe() before the byte count is formed.
		if (count > 192153584101141162ul)
		{
			wqe();
		}
		ulong bytes = count * 96ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (StockSetupExportNodes*)block;
	}

	internal static std.StockSetupAllocator* AsStockSetupAllocator(std.StockSetupAllocator* allocator)
	{
		return allocator;
	}

	internal static void CopyToolSetupNodes(std.NativeRecord50* source, ToolSetupExportNodes* first, ToolSetupExportNodes* last, ToolSetupExportNodes* dest)
	{
		aelc(first, last, dest, (std.ToolSetupAllocator*)source);
	}

	internal static ToolSetupExportNodes* CopyToolSetupNodesReturningEnd(std.NativeRecord50* source, ToolSetupExportNodes* first, ToolSetupExportNodes* last, ToolSetupExportNodes* dest)
	{
		return aelc(first, last, dest, (std.ToolSetupAllocator*)source);
	}

	internal static ulong MaxToolSetupNodeCount(std.NativeRecord50* source)
	{
		// Matches the guard in AllocateToolSetupNodes: 209622091746699450 * 88 =
		// 18446744073709551600.
		return 209622091746699450ul;
	}

	internal static ToolSetupExportNodes* AllocateToolSetupNodes(std.ToolSetupAllocator* allocator, ulong count)
	{
		// Counts above ulong.MaxValue / 88 go to wqe(), so the multiply below stays in range.
		if (count > 209622091746699450ul)
		{
			wqe();
		}
		ulong bytes = count * 88ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (ToolSetupExportNodes*)block;
	}

	internal static std.ToolSetupAllocator* AsToolSetupAllocator(std.ToolSetupAllocator* allocator)
	{
		return allocator;
	}

	internal static void FreeNodeBlockJ(std.NodeBlockHandleJ* handle)
	{
		// The handle's first word holds the block address. Zero means nothing is owned, so the
		// release call is skipped and an empty handle can be released safely.
		ulong block = *(ulong*)handle;
		if (block != 0ul)
		{
			abjm(block);
		}
	}

	internal static void FreeNodeBlockK(std.NodeBlockHandleK* handle)
	{
		ulong block = *(ulong*)handle;
		if (block != 0ul)
		{
			abjj(block);
		}
	}

	internal static void FreeNodeBlockL(std.NodeBlockHandleL* handle)
	{
		ulong block = *(ulong*)handle;
		if (block != 0ul)
		{
			abjg(block);
		}
	}

	internal static void FreeNodeBlockM(std.NodeBlockHandleM* handle)
	{
		ulong block = *(ulong*)handle;
		if (block != 0ul)
		{
			abjd(block);
		}
	}

	internal static void FreeNodeBlockN(std.NodeBlockHandleN* handle)
	{
		ulong block = *(ulong*)handle;
		if (block != 0ul)
		{
			abja(block);
		}
	}

	internal static void FreeNodeBlockO(std.NodeBlockHandleO* handle)
	{
		ulong block = *(ulong*)handle;
		if (block != 0ul)
		{
			abiv(block);
		}
	}

	internal static void NoOpCmtAttachListener(misc.detail.CmtSource* source, MeldeRix.DelegateEngineListener* listener)
	{
	}

	internal static void NoOpCmsAttachInterpolator(misc.detail.CmsSource* source, mwmel.EngineInterpolator* interpolator)
	{
	}

	internal static std.SetAxesAllocatorBase* CastToSetAxesAllocator(std.NativeRecord63* source)
	{
		return (std.SetAxesAllocatorBase*)source;
	}

	internal static void CopySetAxesRangeWithTag(std.NativeRecord63* source, cncsim.mwSetAxesResult* first, cncsim.mwSetAxesResult* last, cncsim.mwSetAxesResult* dest, std.TagTwo tag)
	{
		// The tag only selects the overload. The copy is the same as in CopySetAxesRange.
		aell(first, last, dest, (std.SetAxesAllocatorBase*)source);
	}

	internal static ulong MaxSetAxesResultCountAlt(std.SetAxesAllocatorBase* allocator)
	{
		return 115292150460684697ul;
	}

	internal static std.NodeIteratorValue* CopyIteratorValue(std.NodeRangeSource* source, std.NodeIteratorValue* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static std.StockSetupAllocator* CastToStockSetupAllocator(std.NativeRecord49* source)
	{
		return (std.StockSetupAllocator*)source;
	}

	internal static void CopyStockSetupNodesWithTag(std.NativeRecord49* source, StockSetupExportNodes* first, StockSetupExportNodes* last, StockSetupExportNodes* dest, std.AllocatorSpecifier tag)
	{
		aela(first, last, dest, (std.StockSetupAllocator*)source);
	}

	internal static ulong MaxStockSetupNodeCountAlt(std.StockSetupAllocator* allocator)
	{
		return 192153584101141162ul;
	}

	internal static std.ToolSetupAllocator* CastToToolSetupAllocator(std.NativeRecord50* source)
	{
		return (std.ToolSetupAllocator*)source;
	}

	internal static void CopyToolSetupNodesWithTag(std.NativeRecord50* source, ToolSetupExportNodes* first, ToolSetupExportNodes* last, ToolSetupExportNodes* dest, std.AllocatorSpecifier tag)
	{
		aelc(first, last, dest, (std.ToolSetupAllocator*)source);
	}

	internal static ulong MaxToolSetupNodeCountAlt(std.ToolSetupAllocator* allocator)
	{
		return 209622091746699450ul;
	}

	internal static std.BszAllocator* AsBszAllocator(std.BszAllocator* source, std.BszAllocator* allocator)
	{
		return source;
	}

	internal static std.AxisLimitViolationAllocator* CastToVtAllocator(std.NativeRecord52* source)
	{
		return (std.AxisLimitViolationAllocator*)source;
	}

	internal static std.AxisLimitViolationAllocator* AsVtAllocator(std.AxisLimitViolationAllocator* source, std.AxisLimitViolationAllocator* allocator)
	{
		return source;
	}

	internal static std.VvAllocator* CastToVuAllocator(std.NativeRecord83* source)
	{
		return (std.VvAllocator*)source;
	}

	internal static std.VvAllocator* AsVuAllocator(std.VvAllocator* source, std.VvAllocator* allocator)
	{
		return source;
	}

	internal static std.TouchingInfoAllocator* CastToVwAllocator(std.NativeRecord66* source)
	{
		return (std.TouchingInfoAllocator*)source;
	}

	internal static std.TouchingInfoAllocator* AsVwAllocator(std.TouchingInfoAllocator* source, std.TouchingInfoAllocator* allocator)
	{
		return source;
	}

	internal static std.AllocatorTag* CastToVxAllocator(std.NativeRecord81* source)
	{
		return (std.AllocatorTag*)source;
	}

	internal static std.AllocatorTag* AsVxAllocator(std.AllocatorTag* source, std.AllocatorTag* allocator)
	{
		return source;
	}

	internal static std.WaAllocator* CastToVzAllocator(std.NativeRecord79* source)
	{
		return (std.WaAllocator*)source;
	}

	internal static std.WaAllocator* AsVzAllocator(std.WaAllocator* source, std.WaAllocator* allocator)
	{
		return source;
	}

	internal static std.SetAxesAllocatorBase* CastToSetAxesAllocatorAlt(std.SetAxesCarrier* source)
	{
		return (std.SetAxesAllocatorBase*)source;
	}

	internal static std.StockSetupAllocator* CastToStockSetupAllocatorAlt(std.StockSetupCarrier* source)
	{
		return (std.StockSetupAllocator*)source;
	}

	internal static std.ToolSetupAllocator* CastToToolSetupAllocatorAlt(std.ToolSetupCarrier* source)
	{
		return (std.ToolSetupAllocator*)source;
	}

	internal static std.AxisLimitViolationAllocator* CastToVtAllocatorAlt(std.VtCarrier* source)
	{
		return (std.AxisLimitViolationAllocator*)source;
	}

	internal static cncsim.mwAxisLimitViolation* AllocateAxisLimitViolations(std.AxisLimitViolationAllocator* allocator, ulong count)
	{
		// 461168601842738790 is ulong.MaxValue / 40, the per-element size used below.
		if (count > 461168601842738790ul)
		{
			wqe();
		}
		ulong bytes = count * 40ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (cncsim.mwAxisLimitViolation*)block;
	}

	internal static std.VvAllocator* CastToVuAllocatorAlt(std.VuCarrier* source)
	{
		return (std.VvAllocator*)source;
	}

	internal static std.VvBlock* AllocateVvBlocks(std.VvAllocator* allocator, ulong count)
	{
		// 256204778801521550 is ulong.MaxValue / 72, which keeps count * 72 from wrapping.
		if (count > 256204778801521550ul)
		{
			wqe();
		}
		ulong bytes = count * 72ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.VvBlock*)block;
	}

	internal static std.TouchingInfoAllocator* CastToVwAllocatorAlt(std.VwCarrier* source)
	{
		return (std.TouchingInfoAllocator*)source;
	}

	internal static cncsim.mwTouchingInfo* AllocateTouchingInfos(std.TouchingInfoAllocator* allocator, ulong count)
	{
		// 288230376151711743 is ulong.MaxValue / 64, the element size used below.
		if (count > 288230376151711743ul)
		{
			wqe();
		}
		ulong bytes = count * 64ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (cncsim.mwTouchingInfo*)block;
	}

	internal static std.AllocatorTag* CastToVxAllocatorAlt(std.VxCarrier* source)
	{
		return (std.AllocatorTag*)source;
	}

	internal static std.NodeLink* AllocateVyBlocks(std.AllocatorTag* allocator, ulong count)
	{
		// The same 64-byte ceiling as AllocateTouchingInfos, since the element size is equal.
		if (count > 288230376151711743ul)
		{
			wqe();
		}
		ulong bytes = count * 64ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.NodeLink*)block;
	}

	internal static std.WaAllocator* CastToVzAllocatorAlt(std.VzCarrier* source)
	{
		return (std.WaAllocator*)source;
	}

	internal static std.IteratorBase* AllocateWaBlocks(std.WaAllocator* allocator, ulong count)
	{
		// The same 40-byte ceiling as AllocateAxisLimitViolations.
		if (count > 461168601842738790ul)
		{
			wqe();
		}
		ulong bytes = count * 40ul;
		void* block;
		if (bytes >= 4096ul)
		{
			block = xls(bytes);
		}
		else if (bytes != 0ul)
		{
			block = @new(bytes);
		}
		else
		{
			block = null;
		}
		return (std.IteratorBase*)block;
	}

	internal static std.FloatWrapper* ConstructFloatFromValue(std.FloatWrapper* target, std._Zero_then_variadic_args_t tag, float* value)
	{
		*(float*)target = *value;
		return target;
	}

	internal static void SwapNodeIteratorPointers(std.NodeIterator** left, std.NodeIterator** right)
	{
		std.NodeIterator* temp = *left;
		*left = *right;
		*right = temp;
	}

	internal static void SwapClrIteratorPointers(std.ClrIterator** left, std.ClrIterator** right)
	{
		std.ClrIterator* temp = *left;
		*left = *right;
		*right = temp;
	}

	internal static std.NodeAllocator* AsClgFromCli(std.NodeAllocator* target, std.CliSource* source)
	{
		return target;
	}

	internal static misc.NativeBlock16* AsAogSource(misc.NativeBlock16* arg)
	{
		return arg;
	}

	internal static mwmel.EngineInterpolator* AsEngineInterpolatorSource(mwmel.EngineInterpolator* value)
	{
		return value;
	}

	internal static std.CkqSource* AsCkqSource(std.CkqSource* arg)
	{
		return arg;
	}

	internal static MeldeRix.DelegateEngineListener* AsDelegateEngineListenerSource(MeldeRix.DelegateEngineListener* value)
	{
		return value;
	}

	internal static std.CkeSource* AsCkeSource(std.CkeSource* arg)
	{
		return arg;
	}

	internal static std.CliSource* AsCliFromClg(std.CliSource* target, std.NodeAllocator* source)
	{
		return target;
	}

	internal static std.NodeIteratorValue* AsIteratorSource(std.NodeIteratorValue* it)
	{
		return it;
	}

	internal static void DeallocateNodeBlock56Alt(std.NodeBlockAllocator* allocator, std.CmrIterator* ptr)
	{
		// The size passed here has to stay equal to the 56 used when the block was allocated.
		delete(ptr, 56ul);
	}

	internal static std.WoContainer* AsWoSource(std.WoContainer* arg)
	{
		return arg;
	}

	internal static std.NodeAllocator* AsClgSource(std.NodeAllocator* arg)
	{
		return arg;
	}

	internal static std.CluAllocator* AsCluSourceAlt(std.CluAllocator* arg)
	{
		return arg;
	}

	internal static std.CliSource* AsCliSource(std.CliSource* arg)
	{
		return arg;
	}

	internal static void NoOpClrRelease(std.ClrIterator** obj)
	{
	}

	internal static void NoOpNodeRangeReleaseAlt(std.NodeIterator** first, std.NodeIterator** last)
	{
	}

	internal static void AssignCmrPointer(std.CmrIterator** target, std.CmrIterator** source)
	{
		*target = *source;
	}

	internal static std.ClrIterator** AsClrIterator(std.ClrIterator** value)
	{
		return value;
	}

	internal static std.ClrIterator** AsClrIteratorAlt(std.ClrIterator** arg)
	{
		return arg;
	}

	internal static misc.detail.CmtSource* AsCmtSource(misc.detail.CmtSource* arg)
	{
		return arg;
	}

	internal static misc.detail.CmsSource* AsCmsSource(misc.detail.CmsSource* arg)
	{
		return arg;
	}

	internal static void ReleaseEngineInterpolator(mwmel.EngineInterpolator* obj)
	{
		// Once this returns, the interpolator must not be used again.
		DeleteEngineInterpolator(obj);
	}

	internal static cncsim.mwSetAxesResult* DereferenceSetAxesIterator(cncsim.mwSetAxesResult** it)
	{
		return *it;
	}

	internal static ulong MaxSetAxesResultBytes160(ulong count)
	{
		if (count > 115292150460684697ul)
		{
			wqe();
		}
		return count * 160ul;
	}

	internal static std.ClsSource* AsClsSourceAlt(std.ClsSource* value)
	{
		return value;
	}

	internal static std.CkpSource* AsCkpSource(std.CkpSource* arg)
	{
		return arg;
	}

	internal static StockSetupExportNodes* DereferenceStockSetupIterator(StockSetupExportNodes** it)
	{
		return *it;
	}

	internal static ToolSetupExportNodes* DereferenceToolSetupIterator(ToolSetupExportNodes** it)
	{
		return *it;
	}

	internal static ulong MaxToolSetupNodeBytes88(ulong count)
	{
		if (count > 209622091746699450ul)
		{
			wqe();
		}
		return count * 88ul;
	}

	internal static cncsim.mwToolNode* CopyToolNodes(std.NativeRecord65* source, cncsim.mwToolNode* first, cncsim.mwToolNode* last, cncsim.mwToolNode* dest)
	{
		return aeon(first, last, dest, (std.BszAllocator*)source);
	}

	internal static cncsim.mwAxisLimitViolation* CopyAxisLimitViolations(std.NativeRecord52* source, cncsim.mwAxisLimitViolation* first, cncsim.mwAxisLimitViolation* last, cncsim.mwAxisLimitViolation* dest)
	{
		return aeoo(first, last, dest, (std.AxisLimitViolationAllocator*)source);
	}

	internal static std.VvBlock* CopyVvRange(std.NativeRecord83* source, std.VvBlock* first, std.VvBlock* last, std.VvBlock* dest)
	{
		return aeoq(first, last, dest, (std.VvAllocator*)source);
	}

	internal static cncsim.mwTouchingInfo* CopyTouchingInfos(std.NativeRecord66* source, cncsim.mwTouchingInfo* first, cncsim.mwTouchingInfo* last, cncsim.mwTouchingInfo* dest)
	{
		return aeos(first, last, dest, (std.TouchingInfoAllocator*)source);
	}

	internal static std.NodeLink* CopyVyRange(std.NativeRecord81* source, std.NodeLink* first, std.NodeLink* last, std.NodeLink* dest)
	{
		return aeou(first, last, dest, (std.AllocatorTag*)source);
	}

	internal static std.IteratorBase* CopyWaRange(std.NativeRecord79* source, std.IteratorBase* first, std.IteratorBase* last, std.IteratorBase* dest)
	{
		return aeow(first, last, dest, (std.WaAllocator*)source);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreIteratorsEqual(std.NodeIteratorValue* left, std.NodeIteratorValue* right)
	{
		return *(long*)left == *(long*)right;
	}

	internal static std.AxisNodeAllocator* GetIteratorDataPointer(std.NodeIteratorValue* it)
	{
		// The node's payload begins 16 bytes past the address stored in the iterator. For example,
		// a node at 0x1000 yields data at 0x1010.
		return (std.AxisNodeAllocator*)(*(byte**)it + 16);
	}

	internal static std.AiwSource* AsAiwSource(std.AiwCarrier* source)
	{
		return (std.AiwSource*)source;
	}

	internal static std.NodeBlockAllocator* AsClnSource(std.NodeBlockAllocator* source)
	{
		return source;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreIteratorsNotEqual(std.NodeIteratorValue* left, std.NodeIteratorValue* right)
	{
		return *(long*)left != *(long*)right;
	}

	internal static float ReadFloatValue(std.FloatHolder* holder)
	{
		return *(float*)holder;
	}

	internal static ulong MaxNodeCountBytes56(std.NodeRangeSource* source)
	{
		return 329406144173384850ul;
	}

	internal static void ClearGuardRelease(std.FloatHolder._Clear_guard* guard)
	{
		// A guard whose target is zero has been disarmed, so aenf is not called.
		ulong target = *(ulong*)guard;
		if (target != 0ul)
		{
			aenf(target);
		}
	}

	internal static std.FloatHolder._Clear_guard* InitClearGuard(std.FloatHolder._Clear_guard* guard, std.FloatHolder* target)
	{
		*(std.FloatHolder**)guard = target;
		return guard;
	}

	internal static std.AxisNodeAllocator* GetNodeDataPointer(std.NodeIterator* node)
	{
		// The same 16-byte payload offset as GetIteratorDataPointer. Keep the two in step.
		return (std.AxisNodeAllocator*)(*(byte**)node + 16);
	}

	internal static ulong MaxNodeCountMax(std.NodeCountLimit* source)
	{
		// 2305843009213693951 is ulong.MaxValue / 8, so it fits element types of 8 bytes.
		return 2305843009213693951ul;
	}

	internal static float* AsFloatPointer(std.FloatHolder* holder)
	{
		return (float*)holder;
	}

	internal static ulong MaxNodeCountBytes56Alt(std.NodeAllocator* allocator)
	{
		return 329406144173384850ul;
	}

	internal static std.CluAllocator* CastToCluAllocator(std.CluCarrier* source)
	{
		return (std.CluAllocator*)source;
	}

	internal static ulong MaxCluCount(std.CluAllocator* allocator)
	{
		return 2305843009213693951ul;
	}

	internal static float* AsFloatPointerAlt(std.NativeBlock4Part23* block)
	{
		return (float*)block;
	}

	internal static void NoOpClsRelease(std.ClsSource* source)
	{
	}

	internal static std.CluAllocator* AsCluFromCli(std.CluAllocator* target, std.CliSource* source)
	{
		return target;
	}

	internal static std.NodeIterator** AsNodeIterator(std.NodeIterator** arg)
	{
		return arg;
	}

	internal static std.ClrIterator** AsClrIteratorAltTwo(std.ClrIterator** arg)
	{
		return arg;
	}

	internal static cncsim.mwAxisNode* AsAxisNode(std.AxisNodeAllocator* value)
	{
		return (cncsim.mwAxisNode*)value;
	}

	internal static std.NodeAllocator* AsClgSourceAlt(std.NodeAllocator* arg)
	{
		return arg;
	}

	internal static void NoOpIteratorRange(std.NodeIteratorValue* first, std.NodeIteratorValue* last)
	{
	}

	internal static std.CmrIterator* ExchangeCmrPointers(std.CmrIterator** value, std.CmrIterator** newValue)
	{
		// Hands back the old pointer, so the caller becomes responsible for whatever it owned.
		std.CmrIterator* old = *value;
		*value = *newValue;
		return old;
	}

	internal static void NoOpCmrRelease(std.CmrIterator** obj)
	{
	}

	internal static std.NodeAllocator* AsClgSourceAltTwo(std.NodeAllocator* arg)
	{
		return arg;
	}

	internal static std.NodeIterator* AsCjtSource(std.NodeIterator* arg)
	{
		return arg;
	}

	internal static std.CmrIterator** AsCmrIterator(std.CmrIterator** value)
	{
		return value;
	}

	internal static std.CmrIterator** AsCmrIteratorAlt(std.CmrIterator** arg)
	{
		return arg;
	}

	internal static cncsim.mwSetAxesResult* AsSetAxesResultSource(cncsim.mwSetAxesResult* arg)
	{
		return arg;
	}

	internal static StockSetupExportNodes* AsStockSetupNodeSourceAlt(StockSetupExportNodes* arg)
	{
		return arg;
	}

	internal static ToolSetupExportNodes* AsToolSetupNodeSourceAlt(ToolSetupExportNodes* arg)
	{
		return arg;
	}

	internal static cncsim.mwAxisLimitViolation* DereferenceAxisLimitIterator(cncsim.mwAxisLimitViolation** it)
	{
		return *it;
	}

	internal static std.VvBlock* DereferenceVvIterator(std.VvBlock** it)
	{
		return *it;
	}

	internal static cncsim.mwTouchingInfo* DereferenceTouchingIterator(cncsim.mwTouchingInfo** it)
	{
		return *it;
	}

	internal static std.NodeLink* DereferenceVyIterator(std.NodeLink** it)
	{
		return *it;
	}

	internal static std.IteratorBase* DereferenceWaIterator(std.IteratorBase** it)
	{
		return *it;
	}

	internal static std.ClrIterator* ExchangeClrPointer(std.ClrIterator** value, void** newValue)
	{
		std.ClrIterator* old = *value;
		*value = (std.ClrIterator*)*newValue;
		return old;
	}

	internal static void AssignClrPointerAlt(std.ClrIterator** target, std.ClrIterator** source)
	{
		*target = *source;
	}

	internal static cncsim.mwAxisNode* AsAxisNodeAlt(std.AxisNodeAllocator* value)
	{
		return (cncsim.mwAxisNode*)value;
	}

	internal static std.CoeSource* AsCoeSource(std.FloatWrapper* source)
	{
		return (std.CoeSource*)source;
	}

	internal static std.CluAllocator* AsCluFromClgAlt(std.CluAllocator* target, std.NodeAllocator* source)
	{
		return target;
	}

	internal static std.NodeConstructorTarget* AsCklSource(std.NodeConstructorTarget* arg)
	{
		return arg;
	}

	internal static std.AxisNodeAllocator* AsCkcSourceAlt(std.AxisNodeAllocator* arg)
	{
		return arg;
	}

	internal static std.CofSource* AsCofSource(std.CofSource* value)
	{
		return value;
	}

	internal static std.NodeIterator* AsCjtSourceAlt(std.NodeIterator* value)
	{
		return value;
	}

	internal static cncsim.mwSetAxesResult* AsSetAxesResultSourceAlt(cncsim.mwSetAxesResult* arg)
	{
		return arg;
	}

	internal static void ForwardSetAxesResultCopyAlt(std.SetAxesAllocatorBase* allocator, cncsim.mwSetAxesResult* ptr, cncsim.mwSetAxesResult* value)
	{
		aqsr(ptr, value);
	}

	internal static StockSetupExportNodes* AsStockSetupNodeSourceTwo(StockSetupExportNodes* arg)
	{
		return arg;
	}

	internal static void ForwardStockSetupNodeCopyAlt(std.StockSetupAllocator* allocator, StockSetupExportNodes* ptr, StockSetupExportNodes* value)
	{
		aqwm(ptr, value);
	}

	internal static ToolSetupExportNodes* AsToolSetupNodeSourceTwo(ToolSetupExportNodes* arg)
	{
		return arg;
	}

	internal static void ForwardToolSetupNodeCopyAlt(std.ToolSetupAllocator* allocator, ToolSetupExportNodes* ptr, ToolSetupExportNodes* value)
	{
		aqwn(ptr, value);
	}

	internal static cncsim.mwSetAxesResult* AsSetAxesResultSourceTwo(cncsim.mwSetAxesResult* arg)
	{
		return arg;
	}

	internal static void ForwardSetAxesResultCopyTwo(std.SetAxesAllocatorBase* allocator, cncsim.mwSetAxesResult* ptr, cncsim.mwSetAxesResult* value)
	{
		aaxf(ptr, value);
	}

	internal static std.ClrIterator** AsClrIteratorAltThree(std.ClrIterator** arg)
	{
		return arg;
	}

	internal static void DestroyCogRange(std.DestroyableRangeG* range)
	{
		// The same range is passed as both arguments under two views, so aerq sees the block and
		// the range at one address.
		aerq((std.NativeBlock16Part01*)range, (std.DestroyableRangeJ*)range);
	}

	internal static void DestroyCohRange(std.DestroyableRangeH* range)
	{
		aerq((std.NativeBlock16Part01*)range, (std.DestroyableRangeJ*)range);
	}

	internal static std.NativeBlock16Part01* AsCoiFromCoh(std.DestroyableRangeH* range)
	{
		return (std.NativeBlock16Part01*)range;
	}

	internal static std.DestroyableRangeJ* AsCojFromCoh(std.DestroyableRangeH* range)
	{
		return (std.DestroyableRangeJ*)range;
	}

	internal static std.DestroyableRangeJ* AsCojFromCok(std.DestroyableRangeK* range)
	{
		return (std.DestroyableRangeJ*)range;
	}

	internal static cncsim.mwToolNode* AsToolNodeSource(cncsim.mwToolNode* arg)
	{
		return arg;
	}

	internal static cncsim.mwAxisLimitViolation* AsAxisLimitViolationSource(cncsim.mwAxisLimitViolation* arg)
	{
		return arg;
	}

	internal static void ForwardAxisLimitViolationCopy(std.AxisLimitViolationAllocator* allocator, cncsim.mwAxisLimitViolation* ptr, cncsim.mwAxisLimitViolation* value)
	{
		aawz(ptr, value);
	}

	internal static std.VvBlock* AsVvSource(std.VvBlock* arg)
	{
		return arg;
	}

	internal static cncsim.mwTouchingInfo* AsTouchingInfoSource(cncsim.mwTouchingInfo* arg)
	{
		return arg;
	}

	internal static void ForwardTouchingInfoCopy(std.TouchingInfoAllocator* allocator, cncsim.mwTouchingInfo* ptr, cncsim.mwTouchingInfo* value)
	{
		aeru(ptr, value);
	}

	internal static std.NodeLink* AsVySource(std.NodeLink* arg)
	{
		return arg;
	}
}
