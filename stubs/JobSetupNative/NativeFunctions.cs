// Stands in for the native functions JobSetup.Interop calls (NativeModule, NativeMethods, NativeOperations, Module1).
// Declarations follow the call sites. new/delete really allocate and free; a smart-pointer
// block keeps the object pointer in its first slot (construct stores it, reset replaces or clears it);
// the rest do nothing.
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
	public static void gcp(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void glj(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void glk(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void gly(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void glz(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void gmb(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void gmi(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void hby(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ikr(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ivb(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void jgz(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void jjc(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

}

internal static unsafe partial class NativeMethods
{
	public static void ResetEditablePositionPtr(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetMachineReferenceObserverPtr(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetPositionObserverPtr(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetSimulationObserverPtr(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetSimulationPtr(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetThreadRenderingObserverPtr(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetThreadRenderingPtr(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

}

internal static unsafe partial class NativeModule
{
	public static void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void* Allocate(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static T* ConstructCollectionObserverBlock<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructCollectionObserverBlock<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructProxyBlock<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructProxyBlock<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructRefBlock<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructRefBlock<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* ConstructReferenceBlock<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* ConstructReferenceBlock<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static void DeleteArray(void* value)
	{
	}

	public static void DeleteCollectionObserver(void* value)
	{
	}

	public static void DetachCollectionCallbacks(void* value)
	{
	}

	public static void Free(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

	public static int GetStockReferenceSource(void* model)
	{
		return 0;
	}

	public static void NotifyProxyModelUnset(void* value)
	{
	}

	public static void ResetCollectionObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetEditableMaterial(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetEngineeringInfo(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetFixtureReferenceBlock(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetHeldPointer(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetMachineReferencePointer(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetModelObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetModelObserverBlock(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetModelProxy(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetNativeModel(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetObserverBlock(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetObserverPointer(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetProxyBlock(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetRotationAxisPointer(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetSettingsBlock(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetStockSetup(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetWorkholdingBlock(void* holder)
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

internal static unsafe partial class NativeOperations
{
	public static void* allocate(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void deleteObservableCollectionProxy(void* value)
	{
	}

	public static void free(void* block, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)block);
	}

	public static T* initObserverPointer<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* initObserverPointer<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static T* initStockModelPointer<T>(T* block, void* value) where T : unmanaged
	{
		*(void**)block = value;
		return block;
	}

	public static T* initStockModelPointer<T>(T* block, object value) where T : unmanaged
	{
		return block;
	}

	public static void resetFixtureSettings(void* value)
	{
	}

	public static void resetModelPointer(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void resetObserverPointer(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

}

