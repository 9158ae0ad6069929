// Stands in for the native functions ZalvoBex.Interop calls (NativeModule, NativeMethods, Module1).
// Declarations follow the call sites. new/delete really allocate and free; a smart-pointer
// block keeps the object pointer in its first slot (construct stores it, reset replaces or clears it);
// the rest do nothing.
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
	public static void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void delete(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

	public static void guu(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void gxf(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void gxh(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void gyi(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void gyk(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void hmh(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void hna(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void hnl(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void hob(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static T* hoc<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* hoc<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* hod<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* hod<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static void hof(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void hrs(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void huc(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void hud(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void hvm(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void hvn(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static T* hvo<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* hvo<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* hvp<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* hvp<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static void iau(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

}

internal static unsafe partial class NativeMethods
{
	public static void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void* Allocate(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static T* ConstructAxisCombinationObserverPointer<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructAxisCombinationObserverPointer<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructAxisCombinationPointer<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructAxisCombinationPointer<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructBlockSerial<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructBlockSerial<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructCannedTextCollectionObserverPointer<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructCannedTextCollectionObserverPointer<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructCannedTextOptionPointer<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructCannedTextOptionPointer<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructRootLevel<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructRootLevel<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructSpanWidth<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructSpanWidth<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructSwapCount<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructSwapCount<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* CreateChainCollectionObserver<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* CreateChainCollectionObserver<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* CreateChainWrapping<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* CreateChainWrapping<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* CreateColorCollectionObserver<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* CreateColorCollectionObserver<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* CreateColorWrapping<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* CreateColorWrapping<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static void Delete(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

	public static void DeleteBuffer(void* value)
	{
	}

	public static void DestroyAxisCombinationValue(void* value)
	{
	}

	public static void DestroyBlockPointer(void* value)
	{
	}

	public static void DestroyCannedTextOptionValue(void* value)
	{
	}

	public static void DestroyChainValue(void* value)
	{
	}

	public static void DestroyCollectionModel(void* value)
	{
	}

	public static void DestroyCollectionObserver(void* value)
	{
	}

	public static void DestroyColorValue(void* value)
	{
	}

	public static void DestroyNativeBuffer(void* value)
	{
	}

	public static void DetachAxisCombinationObserver(void* value)
	{
	}

	public static void DetachCannedTextCollectionObserver(void* value)
	{
	}

	public static void DetachChainCollectionObserver(void* value)
	{
	}

	public static void DetachColorCollectionObserver(void* value)
	{
	}

	public static void Free(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

	public static void* New(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void ResetAxisCombinationObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetAxisCombinationReference(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetBlockSerial(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetCannedTextCollectionObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetCannedTextObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetCannedTextOptionReference(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetChainCollectionObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetChainObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetChainReference(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetColorCollectionObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetColorObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetColorReference(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetDepthCount(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetMiscellaneousIntegerPtr(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetMiscellaneousRealPtr(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetModelObserverPtr(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetPlaneObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetPlaneReference(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetProxyObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetRealObserverPtr(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetRouteCode(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetScopeLevel(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetSignalLevel(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetSizeHint(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetSpanWidth(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	/// <summary>
	/// Stores the source address itself in the target's first slot, unlike the MSVC runtime's
	/// __ExceptionPtrCopy, which copy-constructs an exception_ptr at the target from the one at the
	/// source and adds a reference to the shared exception.
	/// </summary>
	public static void __ExceptionPtrCopy(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	/// <summary>
	/// Releases nothing, unlike the MSVC runtime's __ExceptionPtrDestroy, which destroys the
	/// exception_ptr at that address and drops its reference to the exception.
	/// </summary>
	public static void __ExceptionPtrDestroy(void* value)
	{
	}

	public static void delete(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

}

internal static unsafe partial class NativeModule
{
	public static void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void* AllocateNative(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static T* ConstructCollectionObserver<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructCollectionObserver<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructSharedObject<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructSharedObject<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructWrapping<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructWrapping<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static void DeleteCollectionObserver(void* value)
	{
	}

	public static void DestroyDeleterValue(void* value)
	{
	}

	public static void DetachCollectionObserver(void* value)
	{
	}

	public static void FreeNative(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

	public static void ResetCollectionObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetModelObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetPlaneSelection(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetPlaneSelectionObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetSelectNamedPlane(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetSelectNamedPlaneObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetToolReference(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void delete(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

}

