/*
 * Low-level helpers that treat native containers, iterators and allocators as raw memory and
 * either read or write the first 8 bytes directly or forward to other native routines. An iterator
 * here is a single pointer stored in its first 8 bytes. Equality, distance, step and dereference
 * all work on that pointer. Allocation picks between xls and @new by byte count, and every release
 * goes through delete with an explicit block size. A few scalar helpers also live here: tolerance
 * comparisons, max and min, swaps, and a logger for backup exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using MeldeRix.Util;

internal partial class Module1
{
	/// <summary>
	/// Every release in this class goes through this method with the block's byte size, which is 32
	/// for allocated nodes, 16 for the misc values freed by DeletingDestructor, and 48 for bao
	/// values.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void delete(void* pointer, ulong size);

	/// <summary>
	/// Two iterators are equal exactly when their stored 8-byte pointers are equal, so iterators
	/// into different containers compare only by address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsEqual(std.NativeBlock8Part79* iterator, std.NativeBlock8Part79* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// The stored pointer is the element's address, so it is returned with no offset and no check
	/// that it is past the end.
	/// </summary>
	internal unsafe static cadcam.HlValue* DereferenceIterator(std.NativeBlock8Part79* iterator)
	{
		return (cadcam.HlValue*)(*(long*)iterator);
	}

	internal unsafe static void CheckIteratorPair(std.NativeBlock8Part80* iterator, std.NativeBlock8Part80* _Right)
	{
	}

	/// <summary>
	/// The raw byte difference is divided by the 24-byte element stride. For example, pointers
	/// 0x1048 and 0x1000 differ by 72 bytes, giving a distance of 3. A negative result means
	/// iterator lies before _Right.
	/// </summary>
	internal unsafe static long IteratorDistance(std.NativeBlock8Part80* iterator, std.NativeBlock8Part80* _Right)
	{
		return (*(long*)iterator - *(long*)_Right) / 24L;
	}

	/// <summary>
	/// This steps back one 24-byte element in place and returns the same iterator, so calls can be
	/// chained. No lower bound is checked.
	/// </summary>
	internal unsafe static std.NativeBlock8Part80* DecrementIterator(std.NativeBlock8Part80* iterator)
	{
		*(long*)iterator = *(long*)iterator + -24L;
		return iterator;
	}

	/// <summary>
	/// Same pointer comparison as the NativeBlock8Part79 overload, applied to the HkValue iterator
	/// type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsEqual(std.NativeBlock8Part78* iterator, std.NativeBlock8Part78* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	internal unsafe static cadcam.HkValue* DereferenceIterator(std.NativeBlock8Part78* iterator)
	{
		return (cadcam.HkValue*)(*(long*)iterator);
	}

	/// <summary>
	/// The allocator is viewed at the container's own address, with no offset. The other
	/// GetAllocator and GetAllocatorConst overloads follow the same pattern.
	/// </summary>
	internal unsafe static std.baa* GetAllocator(std.azs* container)
	{
		return (std.baa*)container;
	}

	internal unsafe static std.bab* GetAllocator(std.NativeRecord44* container)
	{
		return (std.bab*)container;
	}

	internal unsafe static void OrphanRange(std.NativeRecord44* container, cadcam.HfValue* _First, cadcam.HfValue* _Last)
	{
	}

	internal unsafe static std.xp* GetAllocator(std.vn* container)
	{
		return (std.xp*)container;
	}

	internal unsafe static void CheckIteratorPair(std.NativeBlock8Part79* iterator, std.NativeBlock8Part79* _Right)
	{
	}

	internal unsafe static void CheckIteratorPair(std.NativeBlock8Part78* iterator, std.NativeBlock8Part78* _Right)
	{
	}

	internal unsafe static std.baa* GetAllocator(std.bac* container)
	{
		return (std.baa*)container;
	}

	internal unsafe static std.bab* GetAllocator(std.bad* container)
	{
		return (std.bab*)container;
	}

	internal unsafe static std.xp* GetAllocator(std.xq* container)
	{
		return (std.xp*)container;
	}

	/// <summary>
	/// This is the negation of znk on the two points, so it is true whenever znk reports them not
	/// matching.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(cadcam.HgPoint* point, cadcam.HgPoint* tc)
	{
		return !znk(point, tc);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(cadcam.HfValue* value, cadcam.HfValue* tc)
	{
		return !zum(value, tc);
	}

	/// <summary>
	/// This returns true for any argument, including NaN.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AcceptsValue(cadcam.bae* value, float argument)
	{
		return true;
	}

	/// <summary>
	/// This compares zup's result with zero. A NaN result gives false, because every ordered
	/// comparison with NaN is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNegative(cadcam.bae* value)
	{
		return zup(value) < 0f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AcceptsValue(cadcam.xw* value, double argument)
	{
		return true;
	}

	/// <summary>
	/// Double counterpart of the float overload. NaN from zuu likewise yields false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNegative(cadcam.xw* value)
	{
		return zuu(value) < 0.0;
	}

	/// <summary>
	/// Forward, Move, AddressOf, Unfancy and Identity overloads throughout return their argument
	/// unchanged. Callers may use them freely without side effects.
	/// </summary>
	internal unsafe static float* Forward(float* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A temporary holds the left value so that neither side is lost while the other is
	/// overwritten.
	/// </summary>
	internal unsafe static void Swap(bool* _Left, bool* _Right)
	{
		bool flag = *_Left;
		*_Left = *_Right;
		*_Right = flag;
	}

	internal unsafe static cadcam.HfValue* UnwrapIterator(std.NativeBlock8Part113* _It)
	{
		return (cadcam.HfValue*)(*(long*)_It);
	}

	internal unsafe static void Swap(float* _Left, float* _Right)
	{
		float num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	/// <summary>
	/// This copies the 8-byte pointer from the ayn iterator into the ayu iterator, so both end up
	/// referring to the same node.
	/// </summary>
	internal unsafe static std.ayu* ConstructIterator(std.ayu* iterator, std.ayn* _It)
	{
		*(long*)iterator = *(long*)_It;
		return iterator;
	}

	internal unsafe static std.azx* Forward(std.azx* _Val)
	{
		return _Val;
	}

	internal unsafe static std.azx* Move(std.azx* _Val)
	{
		return _Val;
	}

	internal unsafe static std.bak* Forward(std.bak* _Val)
	{
		return _Val;
	}

	internal unsafe static std.bak* Move(std.bak* _Val)
	{
		return _Val;
	}

	internal unsafe static std.lu* ConstructIterator(std.lu* iterator, std.li* _It)
	{
		*(long*)iterator = *(long*)_It;
		return iterator;
	}

	internal unsafe static std.wx* Forward(std.wx* _Val)
	{
		return _Val;
	}

	internal unsafe static std.wx* Move(std.wx* _Val)
	{
		return _Val;
	}

	internal unsafe static std.za* Forward(std.za* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The pointer is released with a fixed size of 32 bytes, the per-node size that Allocate(baa*)
	/// multiplies by.
	/// </summary>
	internal unsafe static void Deallocate(std.baa* _Al, std.azw* _Ptr)
	{
		void* p = _Ptr;
		delete(p, 32uL);
	}

	internal unsafe static std.bal* Forward(std.bal* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same fixed 32-byte release as the baa overload, for ww nodes allocated through
	/// Allocate(xp*).
	/// </summary>
	internal unsafe static void Deallocate(std.xp* _Al, std.ww* _Ptr)
	{
		void* p = _Ptr;
		delete(p, 32uL);
	}

	internal unsafe static void DestroyElements(cadcam.HfValue* _First, cadcam.HfValue* _Last, std.bab* _Al)
	{
	}

	/// <summary>
	/// This is the negation of the pointer comparison, so it is true only when the two stored
	/// addresses differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsDifferent(std.aab* iterator, std.aab* _Right)
	{
		return !(*(long*)iterator == *(long*)_Right);
	}

	/// <summary>
	/// The node's value lies 16 bytes past the node address held in the iterator. For example, a
	/// node at 0x2000 yields a value pointer of 0x2010. Every GetNodeValue overload uses this
	/// offset.
	/// </summary>
	internal unsafe static misc.aaa* GetNodeValue(std.aab* iterator)
	{
		return (misc.aaa*)(*(long*)iterator + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsDifferent(std.bat* iterator, std.bat* _Right)
	{
		return !(*(long*)iterator == *(long*)_Right);
	}

	internal unsafe static misc.bas* GetNodeValue(std.bat* iterator)
	{
		return (misc.bas*)(*(long*)iterator + 16L);
	}

	/// <summary>
	/// The source pointer is copied into result, and result is returned so the call can be used
	/// inline.
	/// </summary>
	internal unsafe static std.lu* ConvertIterator(std.li* iterator, std.lu* result)
	{
		*(long*)result = *(long*)iterator;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsDifferent(std.wy* iterator, std.wy* _Right)
	{
		return !(*(long*)iterator == *(long*)_Right);
	}

	internal unsafe static std.ayu* ConvertIterator(std.ayn* iterator, std.ayu* result)
	{
		*(long*)result = *(long*)iterator;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsDifferent(std.azz* iterator, std.azz* _Right)
	{
		return !(*(long*)iterator == *(long*)_Right);
	}

	internal unsafe static cadcam.HfValue* DereferenceIterator(std.NativeBlock8Part113* iterator)
	{
		return (cadcam.HfValue*)(*(long*)iterator);
	}

	/// <summary>
	/// This forwards to zsd unchanged. Any growth or copying of _Val happens inside zsd.
	/// </summary>
	internal unsafe static void PushBack(std.NativeRecord44* container, cadcam.HfValue* _Val)
	{
		zsd(container, _Val);
	}

	internal unsafe static std.bat* ConvertIterator(std.bav* iterator, std.bat* result)
	{
		*(long*)result = *(long*)iterator;
		return result;
	}

	/// <summary>
	/// This forwards to zsl, the HgPoint counterpart of the NativeRecord44 PushBack.
	/// </summary>
	internal unsafe static void PushBack(std.NativeRecord46* container, cadcam.HgPoint* _Val)
	{
		zsl(container, _Val);
	}

	internal unsafe static std.aab* ConvertIterator(std.aat* iterator, std.aab* result)
	{
		*(long*)result = *(long*)iterator;
		return result;
	}

	/// <summary>
	/// The iterator stores only the node address. _Plist is accepted but never stored, so the
	/// iterator keeps no link back to its list.
	/// </summary>
	internal unsafe static std.lu* ConstructIterator(std.lu* iterator, std.ww* _Pnode, std.wx* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	internal unsafe static std.ayu* ConstructIterator(std.ayu* iterator, std.azw* _Pnode, std.azx* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	internal unsafe static std.bat* ConstructIterator(std.bat* iterator, std.baw* _Pnode, std.bax* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	internal unsafe static std.aab* ConstructIterator(std.aab* iterator, std.aav* _Pnode, std.aaw* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	/// <summary>
	/// The holder's first 8 bytes are read as an address. Zero means nothing is held, and zmm is
	/// skipped. Any non-zero value is passed to zmm.
	/// </summary>
	internal unsafe static void FreeIfSet(std.bay* holder)
	{
		ulong num = (ulong)(*(long*)holder);
		if (num != 0UL)
		{
			zmm(num);
		}
	}

	/// <summary>
	/// Same null check as the bay overload, but a non-zero address is released through ztw instead.
	/// </summary>
	internal unsafe static void FreeIfSet(std.baz* holder)
	{
		ulong num = (ulong)(*(long*)holder);
		if (num != 0UL)
		{
			ztw(num);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsEqual(std.aab* iterator, std.aab* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	internal unsafe static std.aba* ConstructIterator(std.aba* iterator, std.aav* _Pnode, std.aaw* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsEqual(std.bat* iterator, std.bat* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	internal unsafe static std.bbc* ConstructIterator(std.bbc* iterator, std.baw* _Pnode, std.bax* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsEqual(std.wy* iterator, std.wy* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsEqual(std.azz* iterator, std.azz* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// GetAllocator and GetAllocatorConst both return the container's own address viewed as bbd.
	/// </summary>
	internal unsafe static std.bbd* GetAllocator(std.NativeRecord47* container)
	{
		return (std.bbd*)container;
	}

	internal unsafe static std.bbd* GetAllocatorConst(std.NativeRecord47* container)
	{
		return (std.bbd*)container;
	}

	internal unsafe static void DestroyRange(std.NativeRecord47* container, cadcam.bao* _First, cadcam.bao* _Last)
	{
	}

	/// <summary>
	/// The destination allocator is returned as is, and nothing is copied from _Al.
	/// </summary>
	internal unsafe static std.bbd* CopyAllocator(std.bbd* allocator, std.bbd* _Al)
	{
		return allocator;
	}

	internal unsafe static std.bab* GetAllocatorConst(std.NativeRecord44* container)
	{
		return (std.bab*)container;
	}

	internal unsafe static void DestroyRange(std.NativeRecord44* container, cadcam.HfValue* _First, cadcam.HfValue* _Last)
	{
	}

	/// <summary>
	/// This count is the same limit Allocate(bab*) checks before multiplying by 24.
	/// </summary>
	internal unsafe static ulong MaxSize(std.NativeRecord44* container)
	{
		return 768614336404564650UL;
	}

	internal unsafe static std.bab* CopyAllocator(std.bab* allocator, std.bab* _Al)
	{
		return allocator;
	}

	internal unsafe static void DestroyRange(std.NativeRecord46* container, cadcam.HgPoint* _First, cadcam.HgPoint* _Last)
	{
	}

	/// <summary>
	/// This is the same value returned by MaxSize(UwContainer*). It pairs with the 12-byte HgPoint
	/// stride used by ElementAt(NativeRecord46*).
	/// </summary>
	internal unsafe static ulong MaxSize(std.NativeRecord46* container)
	{
		return 1537228672809129301UL;
	}

	internal unsafe static std.bbd* GetAllocator(std.bbi* container)
	{
		return (std.bbd*)container;
	}

	internal unsafe static std.bbd* GetAllocatorConst(std.bbi* container)
	{
		return (std.bbd*)container;
	}

	internal unsafe static cadcam.bao* Allocate(std.bbd* allocator, ulong _Count)
	{
		bool flag = _Count > 384307168202282325UL;
		if (flag)
		{
			wqe();
		}
		ulong num = _Count * 48UL;
		bool flag2 = num >= 4096UL;
		void* ptr;
		if (flag2)
		{
			ptr = xls(num);
		}
		else
		{
			// A zero count produces a null pointer rather than a zero-length allocation, so
			// callers must accept null for empty requests.
			bool flag3 = num != 0UL;
			if (flag3)
			{
				ptr = @new(num);
			}
			else
			{
				ptr = null;
			}
		}
		return (cadcam.bao*)ptr;
	}

	internal unsafe static std.bab* GetAllocatorConst(std.bad* container)
	{
		return (std.bab*)container;
	}

	/// <summary>
	/// The container is passed to zwr viewed as its bab allocator, matching
	/// GetAllocator(NativeRecord44*).
	/// </summary>
	internal unsafe static void MoveElements(std.NativeRecord44* container, cadcam.HfValue* _First, cadcam.HfValue* _Last, cadcam.HfValue* _Dest)
	{
		zwr(_First, _Last, _Dest, (std.bab*)container);
	}

	internal unsafe static ulong MaxSize(std.bab* allocator)
	{
		return 768614336404564650UL;
	}

	internal unsafe static cadcam.HfValue* Allocate(std.bab* allocator, ulong _Count)
	{
		bool flag = _Count > 768614336404564650UL;
		if (flag)
		{
			wqe();
		}
		ulong num = _Count * 24UL;
		bool flag2 = num >= 4096UL;
		void* ptr;
		if (flag2)
		{
			ptr = xls(num);
		}
		else
		{
			bool flag3 = num != 0UL;
			if (flag3)
			{
				ptr = @new(num);
			}
			else
			{
				ptr = null;
			}
		}
		return (cadcam.HfValue*)ptr;
	}

	/// <summary>
	/// The container is passed to zwt viewed as UwContainer, the type whose MaxSize matches the
	/// HgPoint container.
	/// </summary>
	internal unsafe static void MoveElements(std.NativeRecord46* container, cadcam.HgPoint* _First, cadcam.HgPoint* _Last, cadcam.HgPoint* _Dest)
	{
		zwt(_First, _Last, _Dest, (std.UwContainer*)container);
	}

	internal unsafe static ulong MaxSize(std.UwContainer* allocator)
	{
		return 1537228672809129301UL;
	}

	/// <summary>
	/// The tag argument is ignored, so this behaves exactly like the four-argument overload.
	/// </summary>
	internal unsafe static void MoveElements(std.NativeRecord44* container, cadcam.HfValue* _First, cadcam.HfValue* _Last, cadcam.HfValue* _Dest, std.AllocatorSpecifier tag)
	{
		zwr(_First, _Last, _Dest, (std.bab*)container);
	}

	/// <summary>
	/// The tag is ignored here too, and the call is identical to the four-argument HgPoint
	/// overload.
	/// </summary>
	internal unsafe static void MoveElements(std.NativeRecord46* container, cadcam.HgPoint* _First, cadcam.HgPoint* _Last, cadcam.HgPoint* _Dest, std.AllocatorSpecifier tag)
	{
		zwt(_First, _Last, _Dest, (std.UwContainer*)container);
	}

	/// <summary>
	/// The double's 8-byte bit pattern is copied into the first 8 bytes of the value without any
	/// numeric conversion, so NaN payloads and negative zero are kept exactly.
	/// </summary>
	internal unsafe static void WriteHkDouble(cadcam.HkValue* value, double newx)
	{
		*(long*)value = *(long*)(&newx);
	}

	/// <summary>
	/// The float's 4-byte bit pattern is stored into the first 4 bytes of the HlValue, leaving any
	/// later bytes untouched.
	/// </summary>
	internal unsafe static void WriteHlFloat(cadcam.HlValue* value, float newx)
	{
		*(int*)value = *(int*)(&newx);
	}

	/// <summary>
	/// The same point is passed as both arguments to yfq.
	/// </summary>
	internal unsafe static float SelfDot(cadcam.HgPoint* point)
	{
		return yfq(point, point);
	}

	/// <summary>
	/// The same value is passed as both arguments to zql, the double counterpart of the HgPoint
	/// overload.
	/// </summary>
	internal unsafe static double SelfDot(cadcam.HfValue* value)
	{
		return zql(value, value);
	}

	internal unsafe static void Destroy(cadcam.bao* element)
	{
	}

	internal unsafe static bool* Forward(bool* _Arg)
	{
		return _Arg;
	}

	internal unsafe static cadcam.HfValue* Forward(cadcam.HfValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static cadcam.HmPointer* Forward(cadcam.HmPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CheckIteratorPair(std.NativeBlock8Part113* _First, std.NativeBlock8Part113* _Last)
	{
	}

	internal unsafe static void CheckIteratorPair(std.ayn* _First, std.ayn* _Last)
	{
	}

	internal unsafe static void CheckIteratorPair(std.li* _First, std.li* _Last)
	{
	}

	internal unsafe static void Destroy(std.azw** _Obj)
	{
	}

	internal unsafe static void Destroy(std.ww** _Obj)
	{
	}

	internal unsafe static cadcam.HfValue* Unfancy(cadcam.HfValue* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static cadcam.bao* Unfancy(cadcam.bao* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// The container is passed to zwp viewed as its bbd allocator, and zwp's returned pointer is
	/// handed back unchanged.
	/// </summary>
	internal unsafe static cadcam.bao* UninitializedMove(std.NativeRecord47* container, cadcam.bao* _First, cadcam.bao* _Last, cadcam.bao* _Dest)
	{
		return zwp(_First, _Last, _Dest, (std.bbd*)container);
	}

	internal unsafe static cadcam.HfValue* Move(cadcam.HfValue* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This is the copy counterpart of UninitializedMove(NativeRecord44*) and forwards to aaaq with
	/// the same allocator view.
	/// </summary>
	internal unsafe static cadcam.HfValue* UninitializedCopy(std.NativeRecord44* container, cadcam.HfValue* _First, cadcam.HfValue* _Last, cadcam.HfValue* _Dest)
	{
		return aaaq(_First, _Last, _Dest, (std.bab*)container);
	}

	internal unsafe static std.bax* Forward(std.bax* _Val)
	{
		return _Val;
	}

	internal unsafe static cadcam.HgPoint* Forward(cadcam.HgPoint* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.aaw* Forward(std.aaw* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyElements(cadcam.bao* _First, cadcam.bao* _Last, std.bbd* _Al)
	{
	}

	/// <summary>
	/// This uses the same count limit and 24-byte size as Allocate(bab*) but only computes the byte
	/// size without allocating. For example, _Count 10 returns 240.
	/// </summary>
	internal static ulong CheckedByteSize(ulong _Count)
	{
		bool flag = _Count > 768614336404564650UL;
		if (flag)
		{
			wqe();
		}
		return _Count * 24UL;
	}

	/// <summary>
	/// The pointer stored at _It is returned as the raw element address.
	/// </summary>
	internal unsafe static cadcam.bao* UnwrapIterator(cadcam.bao** _It)
	{
		return (cadcam.bao*)(*(long*)_It);
	}

	internal unsafe static cadcam.HfValue* UnwrapIterator(cadcam.HfValue** _It)
	{
		return (cadcam.HfValue*)(*(long*)_It);
	}

	internal unsafe static void Destroy(std.NativeBlock24Part34* element)
	{
	}

	internal unsafe static void Destroy(std.NativeBlock24Part36* element)
	{
	}

	/// <summary>
	/// Same 16-byte offset from the node address as the other GetNodeValue overloads.
	/// </summary>
	internal unsafe static misc.vi* GetNodeValue(std.lu* iterator)
	{
		return (misc.vi*)(*(long*)iterator + 16L);
	}

	internal unsafe static misc.azq* GetNodeValue(std.ayu* iterator)
	{
		return (misc.azq*)(*(long*)iterator + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsDifferent(std.NativeBlock8Part79* iterator, std.NativeBlock8Part79* _Right)
	{
		return !(*(long*)iterator == *(long*)_Right);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreIteratorsDifferent(std.NativeBlock8Part78* iterator, std.NativeBlock8Part78* _Right)
	{
		return !(*(long*)iterator == *(long*)_Right);
	}

	internal unsafe static cadcam.HfValue* UninitializedMove(std.NativeRecord44* container, cadcam.HfValue* _First, cadcam.HfValue* _Last, cadcam.HfValue* _Dest)
	{
		return zwr(_First, _Last, _Dest, (std.bab*)container);
	}

	internal unsafe static std.bab* Forward(std.bab* allocator)
	{
		return allocator;
	}

	internal unsafe static cadcam.HgPoint* UninitializedMove(std.NativeRecord46* container, cadcam.HgPoint* _First, cadcam.HgPoint* _Last, cadcam.HgPoint* _Dest)
	{
		return zwt(_First, _Last, _Dest, (std.UwContainer*)container);
	}

	internal unsafe static std.UwContainer* Forward(std.UwContainer* allocator)
	{
		return allocator;
	}

	internal unsafe static misc.vi* GetNodeValue(std.wy* iterator)
	{
		return (misc.vi*)(*(long*)iterator + 16L);
	}

	internal unsafe static misc.azq* GetNodeValue(std.azz* iterator)
	{
		return (misc.azq*)(*(long*)iterator + 16L);
	}

	/// <summary>
	/// The list is passed to aaav together with the 8-byte value stored at its start.
	/// </summary>
	internal unsafe static void Append(std.azs* list, misc.azq* _Val)
	{
		aaav(list, *(long*)list, _Val);
	}

	/// <summary>
	/// Same pattern for vn lists: aaax receives the list and the 8-byte value at its start.
	/// </summary>
	internal unsafe static void Append(std.vn* list, misc.vi* _Val)
	{
		aaax(list, *(long*)list, _Val);
	}

	internal unsafe static std.azw* Allocate(std.baa* allocator, ulong _Count)
	{
		bool flag = _Count > 576460752303423487UL;
		if (flag)
		{
			wqe();
		}
		ulong num = _Count * 32UL;
		bool flag2 = num >= 4096UL;
		void* ptr;
		if (flag2)
		{
			ptr = xls(num);
		}
		else
		{
			bool flag3 = num != 0UL;
			if (flag3)
			{
				ptr = @new(num);
			}
			else
			{
				ptr = null;
			}
		}
		return (std.azw*)ptr;
	}

	/// <summary>
	/// Identical sizing and routing to Allocate(baa*), returning the block as ww nodes.
	/// </summary>
	internal unsafe static std.ww* Allocate(std.xp* allocator, ulong _Count)
	{
		bool flag = _Count > 576460752303423487UL;
		if (flag)
		{
			wqe();
		}
		ulong num = _Count * 32UL;
		bool flag2 = num >= 4096UL;
		void* ptr;
		if (flag2)
		{
			ptr = xls(num);
		}
		else
		{
			bool flag3 = num != 0UL;
			if (flag3)
			{
				ptr = @new(num);
			}
			else
			{
				ptr = null;
			}
		}
		return (std.ww*)ptr;
	}

	/// <summary>
	/// The value's address is reinterpreted as its float data, so the data begins at offset 0.
	/// </summary>
	internal unsafe static float* GetData(misc.bbl* value)
	{
		return (float*)value;
	}

	internal unsafe static double* GetData(misc.abw* value)
	{
		return (double*)value;
	}

	/// <summary>
	/// The larger of v2 and v3 is taken first, and then v1 replaces it only if strictly greater.
	/// For example, (1, 5, 3) gives 5. On ties the later argument wins, and a NaN in v1 is never
	/// selected because NaN &gt; x is false.
	/// </summary>
	internal unsafe static float MaxFloat(float* v1, float* v2, float* v3)
	{
		float num = *v2;
		float num2 = *v3;
		float num3;
		if (num > num2)
		{
			num3 = num;
		}
		else
		{
			num3 = num2;
		}
		float num4 = *v1;
		float num5;
		if (num4 > num3)
		{
			num5 = num4;
		}
		else
		{
			num5 = num3;
		}
		return num5;
	}

	/// <summary>
	/// This is the same selection order as MaxFloat, in double precision.
	/// </summary>
	internal unsafe static double MaxDouble(double* v1, double* v2, double* v3)
	{
		double num = *v2;
		double num2 = *v3;
		double num3;
		if (num > num2)
		{
			num3 = num;
		}
		else
		{
			num3 = num2;
		}
		double num4 = *v1;
		double num5;
		if (num4 > num3)
		{
			num5 = num4;
		}
		else
		{
			num5 = num3;
		}
		return num5;
	}

	internal unsafe static void Swap(double* _Left, double* _Right)
	{
		double num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	internal unsafe static cadcam.HlValue* Forward(cadcam.HlValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static cadcam.HkValue* Forward(cadcam.HkValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static misc.azq* Forward(misc.azq* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The allocator argument is unused, and the element is torn down by zzw in place without
	/// freeing its memory.
	/// </summary>
	internal unsafe static void Destroy(std.baa* allocator, misc.azq* _Ptr)
	{
		zzw(_Ptr);
	}

	internal unsafe static misc.vi* Forward(misc.vi* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// This is the vi counterpart of the azq overload and runs zzu on the element without freeing
	/// it.
	/// </summary>
	internal unsafe static void Destroy(std.xp* allocator, misc.vi* _Ptr)
	{
		zzu(_Ptr);
	}

	internal unsafe static std.bbd* Forward(std.bbd* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.bab* Move(std.bab* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void Destroy(std.bbd* allocator, cadcam.bao* _Ptr)
	{
	}

	/// <summary>
	/// This overwrites the target slot with the 8-byte pointer value from source, so both slots
	/// then hold the same address.
	/// </summary>
	internal unsafe static void Assign(std.azw** _Obj, std.azw** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal unsafe static void Assign(std.ww** _Obj, std.ww** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	/// <summary>
	/// zzw always runs first. The 16-byte block is freed only when bit 0 of flags is set, so flags
	/// 1 or 3 free it, while 0 or 2 only run zzw. The original address is returned either way.
	/// </summary>
	internal unsafe static void* DeletingDestructor(misc.azq* value, uint flags)
	{
		zzw(value);
		bool flag = (flags & 1U) > 0U;
		if (flag)
		{
			void* p = value;
			delete(p, 16uL);
		}
		return value;
	}

	/// <summary>
	/// Same flag rule as the azq overload, with zzu as the teardown step before the optional
	/// 16-byte release.
	/// </summary>
	internal unsafe static void* DeletingDestructor(misc.vi* value, uint flags)
	{
		zzu(value);
		bool flag = (flags & 1U) > 0U;
		if (flag)
		{
			void* p = value;
			delete(p, 16uL);
		}
		return value;
	}

	/// <summary>
	/// No teardown step runs here, and bit 0 of flags alone decides whether the 48-byte block is
	/// released.
	/// </summary>
	internal unsafe static void* DeletingDestructor(cadcam.bao* value, uint flags)
	{
		bool flag = (flags & 1U) > 0U;
		if (flag)
		{
			void* p = value;
			delete(p, 48uL);
		}
		return value;
	}

	/// <summary>
	/// This is the same node-count limit that Allocate(baa*) and Allocate(xp*) check before
	/// multiplying by 32.
	/// </summary>
	internal unsafe static ulong MaxSize(std.azs* container)
	{
		return 576460752303423487UL;
	}

	internal unsafe static std.baa* Forward(std.baa* allocator)
	{
		return allocator;
	}

	internal unsafe static ulong MaxSize(std.vn* container)
	{
		return 576460752303423487UL;
	}

	internal unsafe static std.xp* Forward(std.xp* allocator)
	{
		return allocator;
	}

	internal unsafe static std.baa* GetAllocatorConst(std.azs* container)
	{
		return (std.baa*)container;
	}

	internal unsafe static ulong MaxSize(std.baa* allocator)
	{
		return 576460752303423487UL;
	}

	internal unsafe static std.xp* GetAllocatorConst(std.vn* container)
	{
		return (std.xp*)container;
	}

	internal unsafe static ulong MaxSize(std.xp* allocator)
	{
		return 576460752303423487UL;
	}

	internal unsafe static std.baa* GetAllocatorConst(std.bac* container)
	{
		return (std.baa*)container;
	}

	internal unsafe static std.xp* GetAllocatorConst(std.xq* container)
	{
		return (std.xp*)container;
	}

	internal unsafe static double* Forward(double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static cadcam.bao* AddressOf(cadcam.bao* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator argument is unused, and zva builds the element at _Ptr from source.
	/// </summary>
	internal unsafe static void Construct(std.bbd* allocator, cadcam.bao* _Ptr, cadcam.bao* source)
	{
		zva(_Ptr, source);
	}

	internal unsafe static cadcam.HfValue* AddressOf(cadcam.HfValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static cadcam.HgPoint* AddressOf(cadcam.HgPoint* _Arg)
	{
		return _Arg;
	}

	internal unsafe static misc.azq* AddressOf(misc.azq* _Arg)
	{
		return _Arg;
	}

	internal unsafe static misc.vi* AddressOf(misc.vi* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.azw** Forward(std.azw** _Val)
	{
		return _Val;
	}

	internal unsafe static std.azw** Move(std.azw** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ww** Forward(std.ww** _Val)
	{
		return _Val;
	}

	internal unsafe static std.ww** Move(std.ww** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Construct copies the stored node pointer in the same way that Assign does.
	/// </summary>
	internal unsafe static void Construct(std.ww** _Obj, std.ww** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal unsafe static void Construct(std.azw** _Obj, std.azw** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal unsafe static void Swap(cadcam.rd** _Left, cadcam.rd** _Right)
	{
		cadcam.rd* rd = *_Left;
		*_Left = *_Right;
		*_Right = rd;
	}

	internal unsafe static void Swap(misc.autoPtrData** _Left, misc.autoPtrData** _Right)
	{
		misc.autoPtrData* autoPtrData = *_Left;
		*_Left = *_Right;
		*_Right = autoPtrData;
	}

	internal unsafe static void Swap(cadcam.azd** _Left, cadcam.azd** _Right)
	{
		cadcam.azd* azd = *_Left;
		*_Left = *_Right;
		*_Right = azd;
	}

	internal unsafe static cadcam.HfValue* Identity(cadcam.HfValue* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator is ignored, and zzv builds the azq element at _Ptr from source.
	/// </summary>
	internal unsafe static void Construct(std.baa* allocator, misc.azq* _Ptr, misc.azq* source)
	{
		zzv(_Ptr, source);
	}

	internal unsafe static void Construct(std.xp* allocator, misc.vi* _Ptr, misc.vi* source)
	{
		zzt(_Ptr, source);
	}

	internal unsafe static std.ww** AddressOf(std.ww** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.azw** AddressOf(std.azw** _Arg)
	{
		return _Arg;
	}

	internal unsafe static cadcam.rd** AddressOf(cadcam.rd** _Arg)
	{
		return _Arg;
	}

	internal unsafe static misc.autoPtrData** AddressOf(misc.autoPtrData** _Arg)
	{
		return _Arg;
	}

	internal unsafe static cadcam.azd** AddressOf(cadcam.azd** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The existing address is returned unchanged, and no memory is obtained, so the size argument
	/// has no effect.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, cm.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* place, cm.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// This is an absolute tolerance of 1e-12, not a relative one. For example, 1.0 and 1.0 + 5e-13
	/// compare equal. Any NaN operand gives false, because NaN &lt;= x is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreDoublesEqualWithin(double* val1, double* val2)
	{
		return Math.Abs(*val1 - *val2) <= 1E-12;
	}

	/// <summary>
	/// The float version uses an absolute tolerance of 1e-6. For example, 2.0f and 2.0000005f
	/// compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreSinglesEqualWithin(float* val1, float* val2)
	{
		return Math.Abs(*val1 - *val2) <= 1E-06f;
	}

	/// <summary>
	/// This is the exact negation of AreDoublesEqualWithin, so a NaN operand makes this return
	/// true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreDoublesNotEqual(double* val1, double* val2)
	{
		return !(Math.Abs(*val1 - *val2) <= 1E-12);
	}

	/// <summary>
	/// This is the exact negation of AreSinglesEqualWithin, so NaN counts as not equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreSinglesNotEqual(float* val1, float* val2)
	{
		return !(Math.Abs(*val1 - *val2) <= 1E-06f);
	}

	/// <summary>
	/// The extended stack trace from ExceptionUtils is written to DebugWin behind a fixed prefix.
	/// The exception is only logged and is not rethrown.
	/// </summary>
	internal static void LogBackupException(Exception exp)
	{
		string text = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + text);
	}

	/// <summary>
	/// On ties v1 is returned. For example, (4, 4) gives the value read through v1, and (7, 2)
	/// gives 2.
	/// </summary>
	internal unsafe static int MinInt(int* v1, int* v2)
	{
		int num = *v1;
		int num2 = *v2;
		int result;
		if (num <= num2)
		{
			result = num;
		}
		else
		{
			result = num2;
		}
		return result;
	}

	/// <summary>
	/// The same container address is passed to aajf under two different views.
	/// </summary>
	internal unsafe static void Tidy(std.bdh* container)
	{
		aajf((std.NativeBlock16Part11*)container, (std.bdt*)container);
	}

	internal unsafe static void Tidy(std.NativeRecord37* container)
	{
		aagt((std.NativeRecord86*)container);
	}

	internal unsafe static std.bdk* Forward(std.bdk* value)
	{
		return value;
	}

	internal unsafe static void Tidy(std.bdl* container)
	{
		aajf((std.NativeBlock16Part11*)container, (std.bdt*)container);
	}

	/// <summary>
	/// The element address is computed from the base pointer in the container's first 8 bytes plus
	/// _Pos times the 32-byte stride, with no bounds check. For example, _Pos 2 lands 64 bytes past
	/// the base.
	/// </summary>
	internal unsafe static cadcam.mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* ElementAt(std.NativeRecord38* container, ulong _Pos)
	{
		return (cadcam.mwMeshBasedEdgedetecion.mwTriangleEdgeInfo*)((long)(_Pos * 32UL) + *(long*)container);
	}

	internal unsafe static void Tidy(std.NativeRecord38* container)
	{
		aago(container);
	}

	internal unsafe static std.bdm* Forward(std.bdm* value)
	{
		return value;
	}

	/// <summary>
	/// A 4-byte stride is used here, so _Pos 5 addresses the uint 20 bytes past the base pointer.
	/// </summary>
	internal unsafe static uint* ElementAt(std.NativeRecord86* container, ulong _Pos)
	{
		return (uint*)((long)(_Pos * 4UL) + *(long*)container);
	}

	internal unsafe static void Tidy(std.NativeRecord86* container)
	{
		aagt(container);
	}

	internal unsafe static void PushBack(std.PlContainer* container, ulong* _Val)
	{
		aafv(container, _Val);
	}

	internal unsafe static std.WeContainer* Forward(std.WeContainer* value)
	{
		return value;
	}

	/// <summary>
	/// EdgeElement uses a 36-byte stride, so _Pos 3 is 108 bytes past the base read from the
	/// container.
	/// </summary>
	internal unsafe static cadcam.EdgeElement* ElementAt(std.NativeRecord48* container, ulong _Pos)
	{
		return (cadcam.EdgeElement*)((long)(_Pos * 36UL) + *(long*)container);
	}

	/// <summary>
	/// HgPoint uses a 12-byte stride, so _Pos 4 is 48 bytes past the base.
	/// </summary>
	internal unsafe static cadcam.HgPoint* ElementAt(std.NativeRecord46* container, ulong _Pos)
	{
		return (cadcam.HgPoint*)((long)(_Pos * 12UL) + *(long*)container);
	}

	/// <summary>
	/// This returns the base pointer stored in the container's first 8 bytes, the same base that
	/// the ElementAt overloads offset from.
	/// </summary>
	internal unsafe static uint* Data(std.NativeBlock16Part74* container)
	{
		return (uint*)(*(long*)container);
	}

	/// <summary>
	/// The container is viewed as NativeRecord86 and tidied through aagt, as the NativeRecord37 and
	/// NativeRecord86 overloads also do.
	/// </summary>
	internal unsafe static void Tidy(std.NativeBlock32Part75* container)
	{
		aagt((std.NativeRecord86*)container);
	}

	internal unsafe static std.NativeBlock16Part11* GetAllocator(std.bdl* container)
	{
		return (std.NativeBlock16Part11*)container;
	}
}
