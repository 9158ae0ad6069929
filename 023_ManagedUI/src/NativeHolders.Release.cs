/*
 * Release steps for the native holder classes. Most of them pair a dispose-time method, which
 * frees the holder's unmanaged block with Marshal.FreeHGlobal and then nulls pPtr, with a
 * finalize-time method that just calls it. Both paths therefore share one release, and whichever
 * runs first leaves the other a no-op. A few holders have empty destroy methods and free nothing
 * here. ModelProxyHandle also gains a notification that forwards its block to NativeModule.
 */
using System;
using System.Runtime.InteropServices;

// The other halves of the native holder classes: the dispose path deletes the native block the
// holder owns (AllocHGlobal'd by new) and clears the pointer; the finalizer path does the same.

// CollectionObserverHandle_CLR_INTEROP.cs
partial class CollectionObserverHandle
{
	private unsafe void ReleaseOnDispose()
	{
		// The null check turns a repeat call into a no-op: after the first release pPtr is null,
		// so nothing is freed twice.
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			// Clearing the field stops a later call from freeing or reading memory that is already
			// released.
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		// Finalization reuses the dispose path, so a holder that was never disposed still frees
		// its block.
		ReleaseOnDispose();
	}
}

// EditableMaterialHandle.cs
partial class EditableMaterialHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			// Same pattern as CollectionObserverHandle: free once, then null the field.
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// FeedCalculationSourceHandle_CLR_INTEROP.cs
partial class FeedCalculationSourceHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ModelObserverHandle_CLR_INTEROP.cs
partial class ModelObserverHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			// This is the global ModelObserverHandle. The one inside ManagedUI.Interop further
			// down is a separate type with its own identical release.
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ManagedUI/Interop/CNCStockSetup.Interop.cs
partial class NativeCollectionObserver
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// Fixture.Interop.cs
partial class NativeFixtureSettingsRef
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			// FreeHGlobal must match how the block was allocated; handing it memory from another
			// allocator is undefined behaviour.
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ManagedUI/Interop/StockSetup.Interop.cs
partial class NativeModelHolder2
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		// Runs on the finalizer thread and touches only this unmanaged block, no other managed
		// objects.
		ReleaseOnDispose();
	}
}

// NativeHolders.Missing.cs
partial class NativeShapeTypeHandle
{
	/// <summary>
	/// Reached through Dispose(bool), after which Dispose() suppresses finalization.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}
}

// NativeHolders.Missing.cs
partial class NativeShapeTypeObserver
{
	/// <summary>
	/// The observer holder frees its block the same way, and it has no get, so nothing in it reads
	/// the freed slot.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}
}

// ManagedUI/Interop/CNCStockSetup.Interop.cs
partial class NativeWrapperHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ObserverHandle.cs
partial class ObserverHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// NativeHolders.Missing.cs
partial class StockReferenceHandle
{
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			// After this, get() returns null because pPtr is null, rather than reading the freed
			// slot.
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}
}

// NativeHolders.Missing.cs
partial class StockReferenceObserver
{
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}
}

// StockSetupHandle.cs
partial class StockSetupHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ToolSettingsHandle_CLR_INTEROP.cs
partial class ToolSettingsHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ManagedUI/Interop/NativeHandles.cs
partial class EditableListSourcesHandle
{
	/// <summary>
	/// Only the method names differ from the holders above (OnDispose/OnFinalize); the release is
	/// the same free-then-null step.
	/// </summary>
	private unsafe void OnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void OnFinalize()
	{
		OnDispose();
	}
}

// EngineeringInformationHandle.cs
partial class EngineeringInformationHandle
{
	/// <summary>
	/// Has an empty body, so neither dispose nor finalize releases anything from this holder here.
	/// </summary>
	private void OnDestroy()
	{
	}

	private void OnFinalize()
	{
		OnDestroy();
	}
}

// ModelProxyHandle.cs
partial class ModelProxyHandle
{
	private void OnDestroy()
	{
	}

	/// <summary>
	/// Forwards to OnDestroy, so finalization and explicit destruction behave alike.
	/// </summary>
	private void OnFinalize()
	{
		OnDestroy();
	}
}

// NativeCollectionHandle.cs
partial class NativeCollectionHandle
{
	private void OnDestroy()
	{
	}

	private void OnFinalize()
	{
		OnDestroy();
	}
}

// NativeHandles.cs
partial class NativeCollectionObserverHandle
{
	/// <summary>
	/// Uses DisposeBlock/FinalizeBlock naming. The null check and the reset mean the block is freed
	/// at most once.
	/// </summary>
	private unsafe void DisposeBlock()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeBlock()
	{
		DisposeBlock();
	}
}

// NativeDisplaySettings.cs
partial class NativeDisplaySettings
{
	private unsafe void OnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void OnFinalize()
	{
		OnDispose();
	}
}

// NativeHandles.cs
partial class NativeFixtureReferenceHandle
{
	private unsafe void DisposeBlock()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeBlock()
	{
		DisposeBlock();
	}
}

// NativeModelObserverImpl-Interop.cs
partial class NativeMachineReferenceHandle
{
	/// <summary>
	/// Same release as the others under the name DestroyPointer; FinalizePointer below is its entry
	/// on the finalizer side.
	/// </summary>
	private unsafe void DestroyPointer()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizePointer()
	{
		DestroyPointer();
	}
}

// NativeModelHolder.cs
partial class NativeModelHolder
{
	/// <summary>
	/// Empty, like EngineeringInformationHandle's, so this holder frees no memory through these
	/// paths.
	/// </summary>
	private void OnDestroy()
	{
	}

	private void OnFinalize()
	{
		OnDestroy();
	}
}

// NativeModelObserver.cs
partial class NativeModelObserver
{
	private unsafe void OnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void OnFinalize()
	{
		OnDispose();
	}
}

// NativeHandles.cs
partial class NativeModelObserverHandle
{
	private unsafe void DisposeBlock()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeBlock()
	{
		DisposeBlock();
	}
}

// NativeModelObserverPointer.cs
partial class NativeModelObserverPointer
{
	/// <summary>
	/// Frees the observer block only; whatever native object the block points at is not touched
	/// here.
	/// </summary>
	private unsafe void DestroyNativeObserver()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNativeObserver()
	{
		DestroyNativeObserver();
	}
}

// NativeModelPointer.cs
partial class NativeModelPointer
{
	/// <summary>
	/// Likewise frees only the holder block, not the native model stored in it.
	/// </summary>
	private unsafe void DestroyNativeModel()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNativeModel()
	{
		DestroyNativeModel();
	}
}

// NativeHandles.cs
partial class NativeObserverHandle
{
	private unsafe void DisposeBlock()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeBlock()
	{
		DisposeBlock();
	}
}

// NativeRefHandle.cs
partial class NativeRefHandle
{
	/// <summary>
	/// Empty, so a NativeRefHandle, such as the one MaterialReferenceCollection builds, releases
	/// nothing here.
	/// </summary>
	private void OnDestroy()
	{
	}

	private void OnFinalize()
	{
		OnDestroy();
	}
}

// NativeHandles.cs
partial class NativeReferenceHandle
{
	private unsafe void DisposeBlock()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeBlock()
	{
		DisposeBlock();
	}
}

// NativeModelObserverImpl-Interop.cs
partial class NativeRotationAxisHandle
{
	private unsafe void DestroyPointer()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizePointer()
	{
		DestroyPointer();
	}
}

// NativeModelObserverImpl-Interop.cs
partial class NativeRotationAxisObserver
{
	/// <summary>
	/// The rotation axis handle and observer release identically, and neither depends on the other
	/// being freed first.
	/// </summary>
	private unsafe void DestroyPointer()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizePointer()
	{
		DestroyPointer();
	}
}

// NativeHandles.cs
partial class NativeSettingsHandle
{
	private unsafe void DisposeBlock()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeBlock()
	{
		DisposeBlock();
	}
}

// NativeHandles.cs
partial class NativeWorkholdingHandle
{
	private unsafe void DisposeBlock()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeBlock()
	{
		DisposeBlock();
	}
}

namespace ManagedUI.Interop
{
	// ManagedUI/Interop/NativeHandles.cs
	partial class ListModelObserverHandle
	{
		/// <summary>
		/// Classes in ManagedUI.Interop follow the same OnDispose/OnFinalize release as the global
		/// ones above.
		/// </summary>
		private unsafe void OnDispose()
		{
			if (pPtr != null)
			{
				Marshal.FreeHGlobal((IntPtr)pPtr);
				pPtr = null;
			}
		}

		private void OnFinalize()
		{
			OnDispose();
		}
	}

	// ManagedUI/Interop/NativeHandles.cs
	partial class MaterialListHandle
	{
		private unsafe void OnDispose()
		{
			if (pPtr != null)
			{
				Marshal.FreeHGlobal((IntPtr)pPtr);
				pPtr = null;
			}
		}

		private void OnFinalize()
		{
			OnDispose();
		}
	}

	// ManagedUI/Interop/NativeHandles.cs
	partial class MaterialReferenceHandle
	{
		private unsafe void OnDispose()
		{
			if (pPtr != null)
			{
				Marshal.FreeHGlobal((IntPtr)pPtr);
				pPtr = null;
			}
		}

		private void OnFinalize()
		{
			OnDispose();
		}
	}

	// ManagedUI/Interop/NativeHandles.cs
	partial class ModelObserverHandle
	{
		/// <summary>
		/// This is ManagedUI.Interop.ModelObserverHandle, a distinct type from the global
		/// ModelObserverHandle above despite the shared name.
		/// </summary>
		private unsafe void OnDispose()
		{
			if (pPtr != null)
			{
				Marshal.FreeHGlobal((IntPtr)pPtr);
				pPtr = null;
			}
		}

		private void OnFinalize()
		{
			OnDispose();
		}
	}

}


partial class ModelProxyHandle
{
	/// <summary>
	/// Tells the native proxy that its model is about to be released.
	/// </summary>
	public unsafe void OnBeforeNativeModelUnset()
	{
		// Hands the held block itself to NativeModule, so this must be called before the holder is
		// destroyed and while the model is still set.
		NativeModule.NotifyProxyModelUnset(pPtr);
	}
}
