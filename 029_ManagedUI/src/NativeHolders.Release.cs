/*
 * Gives each native holder class two release methods: one for the dispose path and one for the
 * finalizer path. Each finalizer method only calls its dispose method, so both paths share one
 * release. That release frees pPtr with Marshal.FreeHGlobal only when pPtr is not null, then sets
 * it to null. A second call, whether a repeated Dispose or finalization after Dispose, therefore
 * frees nothing. The method names vary from class to class, but every body follows the same check,
 * free, clear sequence.
 */
using System;
using System.Runtime.InteropServices;

// The other halves of the native holder classes: the dispose path deletes the native block the
// holder owns (AllocHGlobal'd by new) and clears the pointer; the finalizer path does the same.

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class AxisCombinationHandle
{
	/// <summary>
	/// Dispose-side release for the wrapping holder that AxisCombinationReferenceCollectionBase
	/// creates; it frees only the block pPtr points at.
	/// </summary>
	private unsafe void DisposeNative()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			// Clearing the field makes a later finalizer call skip the free.
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class AxisCombinationObserverHandle
{
	/// <summary>
	/// Releases the observer holder of the axis combination collection; a holder whose pPtr was
	/// never set frees nothing.
	/// </summary>
	private unsafe void DisposeNative()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class AxisCombinationReferenceHandle
{
	private unsafe void DisposeNative()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	/// <summary>
	/// No separate logic on the finalizer path: it reuses DisposeNative, so the two paths cannot
	/// drift apart.
	/// </summary>
	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class CannedTextCollectionObserverHandle
{
	/// <summary>
	/// Observer holder of CannedTextOptionCollectionBase; two calls still free only once.
	/// </summary>
	private unsafe void DisposeNative()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class CannedTextObserverHandle
{
	private unsafe void DisposeNative()
	{
		// The null test covers both a never-filled holder and one already released.
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class CannedTextOptionHandle
{
	private unsafe void DisposeNative()
	{
		if (pPtr != null)
		{
			// FreeHGlobal takes an IntPtr, hence the cast from the typed pointer.
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// CannedTextReferenceHandle.cs
partial class CannedTextReferenceHandle
{
	/// <summary>
	/// Named ReleaseOnDispose and ReleaseOnFinalize here, but the release is the same check, free,
	/// clear sequence.
	/// </summary>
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

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class CannedTextWrapperHandle
{
	private unsafe void DisposeNative()
	{
		if (pPtr != null)
		{
			// CannedTextWrapperHandle is the wrapping holder of CannedTextOptionCollectionBase;
			// this frees its block.
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// std/ChainReference.cs
partial class ChainCollectionObserverHandle
{
	/// <summary>
	/// Observer holder of ChainReferenceModelCollectionBase; DestroyHandle is its dispose-side
	/// release.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// ManagedUI/Interop/ChainReference.cs
partial class ChainObserverHandle
{
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	/// <summary>
	/// After a Dispose the pointer is already null, so finalization frees nothing.
	/// </summary>
	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// ManagedUI/Interop/ChainReference.cs
partial class ChainReferenceHandle
{
	/// <summary>
	/// Whichever path runs first does the free; the other finds null.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// std/ChainReference.cs
partial class ChainWrappingHandle
{
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			// Without this reset, a later call would hand the freed address to FreeHGlobal again.
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// CollectionObserverHandle.cs
partial class CollectionObserverHandle
{
	/// <summary>
	/// CollectionObserverHandle is the observer holder of RealModelCollection.
	/// </summary>
	private unsafe void DisposeTarget()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeTarget()
	{
		DisposeTarget();
	}
}

// ManagedUI/Interop/cannedtextreferenceviewmodel.cs
partial class CollectionObserverHandle2
{
	/// <summary>
	/// CollectionObserverHandle2 is the observer holder of CannedTextReferenceCollectionBase.
	/// </summary>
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

// std/Color.cs
partial class ColorCollectionObserverHandle
{
	/// <summary>
	/// Observer holder of ColorReferenceModelCollectionBase.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// ManagedUI/Interop/Color.cs
partial class ColorObserverHandle
{
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			// Reset so a repeated release is a no-op.
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// ManagedUI/Interop/Color.cs
partial class ColorReferenceHandle
{
	/// <summary>
	/// Frees the color reference block; pointers stored inside that block are not followed or
	/// freed.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// std/Color.cs
partial class ColorWrappingHandle
{
	/// <summary>
	/// Wrapping holder of ColorReferenceModelCollectionBase.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// CommentHandle.cs
partial class CommentHandle
{
	/// <summary>
	/// DisposeTarget and FinalizeTarget are this class's names for the shared release.
	/// </summary>
	private unsafe void DisposeTarget()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeTarget()
	{
		DisposeTarget();
	}
}

// CommentObserverHandle.cs
partial class CommentObserverHandle
{
	private unsafe void DisposeTarget()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			// Cleared after freeing, so the finalizer call finds nothing to free.
			pPtr = null;
		}
	}

	private void FinalizeTarget()
	{
		DisposeTarget();
	}
}

// CoolantHandle.cs
partial class CoolantHandle
{
	/// <summary>
	/// Coolant holder: frees its block once, whichever path comes first.
	/// </summary>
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

// CoolantObserverHandle.cs
partial class CoolantObserverHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			// Cleared so that ReleaseOnFinalize does nothing after a Dispose.
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ManagedUI/Interop/coolantstatereferenceviewmodel.cs
partial class CoolantStateCollectionObserverHandle
{
	/// <summary>
	/// Observer holder of CoolantStateReferenceCollectionBase.
	/// </summary>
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

// CoolantStateHandle.cs
partial class CoolantStateHandle
{
	private unsafe void ReleaseOnDispose()
	{
		if (pPtr != null)
		{
			// Frees only when a block is held.
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void ReleaseOnFinalize()
	{
		ReleaseOnDispose();
	}
}

// ManagedUI/Interop/coolantstatereferenceviewmodel.cs
partial class CoolantStateObserverHandle
{
	/// <summary>
	/// Same release for the coolant state observer.
	/// </summary>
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

// ManagedUI/Interop/coolantstatereferenceviewmodel.cs
partial class CoolantStateWrappingHandle
{
	/// <summary>
	/// Wrapping holder of CoolantStateReferenceCollectionBase.
	/// </summary>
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

// ManagedUI/Interop/cannedtextreference.cs
partial class ModelObserverHandle
{
	/// <summary>
	/// Model observer holder release, named ReleaseOnDispose like the coolant holders.
	/// </summary>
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

// NativeCollectionObserver.cs
partial class NativeCollectionObserver
{
	/// <summary>
	/// Observer holder of ObservableViewModelCollection; this class's release is named Destroy.
	/// </summary>
	private unsafe void Destroy()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		Destroy();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.cs
partial class NativeCollectionObserverHandle
{
	/// <summary>
	/// Observer holder of NativeToolReferenceCollection.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// NativeCollectionObserverHandle2.cs
partial class NativeCollectionObserverHandle2
{
	/// <summary>
	/// Observer holder of NativeBackedViewModelCollection.
	/// </summary>
	private unsafe void Destruct()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		Destruct();
	}
}

// NativeHandle.cs
partial class NativeHandle
{
	/// <summary>
	/// Wrapping holder of RealModelCollection.
	/// </summary>
	private unsafe void DisposeTarget()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeTarget()
	{
		DisposeTarget();
	}
}

// NativeMiscellaneousIntegerHandle.cs
partial class NativeMiscellaneousIntegerHandle
{
	/// <summary>
	/// Frees the 16-byte block the constructor filled with the IMiscellaneousInteger pointer; the
	/// native model behind that pointer is not freed here.
	/// </summary>
	private unsafe void Destruct()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		Destruct();
	}
}

// ManagedUI/Interop/ZalvoBex_Interop.cs
partial class NativeModelObserver
{
	/// <summary>
	/// Same release for the native model observer.
	/// </summary>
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

// ManagedUI/Interop/ZalvoBex.Interop.cs
partial class NativeModelObserverHandle
{
	/// <summary>
	/// Same release, named DestroyHandle.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// NativeModelObserverHandle2.cs
partial class NativeModelObserverHandle2
{
	/// <summary>
	/// Observer holder that the ViewModelBase constructor creates.
	/// </summary>
	private unsafe void Destruct()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		Destruct();
	}
}

// NativeObserverHandle.cs
partial class NativeObserverHandle
{
	/// <summary>
	/// Destroy and FinalizeHandle name the shared release here.
	/// </summary>
	private unsafe void Destroy()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		Destroy();
	}
}

// ManagedUI/Interop/ZalvoBex_Interop.cs
partial class NativeOffsetMethodHandle
{
	/// <summary>
	/// Offset method holder; frees once, then clears.
	/// </summary>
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

// NativePlaneSelectionHandle.cs
partial class NativePlaneSelectionHandle
{
	/// <summary>
	/// Plane selection holder; a null pPtr means nothing to free.
	/// </summary>
	private unsafe void Destroy()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		Destroy();
	}
}

// NativePlaneSelectionObserver.cs
partial class NativePlaneSelectionObserver
{
	/// <summary>
	/// Same release for the plane selection observer.
	/// </summary>
	private unsafe void Destroy()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		Destroy();
	}
}

// NativeRealHandle.cs
partial class NativeRealHandle
{
	/// <summary>
	/// Frees the 16-byte block holding the IMiscellaneousReal pointer; the native model itself
	/// stays untouched.
	/// </summary>
	private unsafe void Destruct()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		Destruct();
	}
}

// NativeRealObserverHandle.cs
partial class NativeRealObserverHandle
{
	/// <summary>
	/// Observer holder that the ViewModelBase2 constructor creates.
	/// </summary>
	private unsafe void Destruct()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		Destruct();
	}
}

// NativeSelectNamedPlaneHandle.cs
partial class NativeSelectNamedPlaneHandle
{
	/// <summary>
	/// Named plane selection holder; same release sequence.
	/// </summary>
	private unsafe void Destroy()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		Destroy();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.cs
partial class NativeToolReferenceHandle
{
	/// <summary>
	/// Tool reference holder release.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// NativeValueHandle.cs
partial class NativeValueHandle
{
	/// <summary>
	/// Wrapping holder of NativeBackedViewModelCollection.
	/// </summary>
	private unsafe void Destruct()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		Destruct();
	}
}

// ManagedUI/Interop/ZalvoBex_Interop.cs
partial class NativeWorkOffsetHandle
{
	/// <summary>
	/// Work offset holder; the release runs once across both paths.
	/// </summary>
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

// ManagedUI/Interop/ZalvoBex.Interop.cs
partial class NativeWrappingHandle
{
	/// <summary>
	/// Wrapping holder of NativeToolReferenceCollection.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// NativeWrappingHandle2.cs
partial class NativeWrappingHandle2
{
	/// <summary>
	/// Wrapping holder of ObservableViewModelCollection.
	/// </summary>
	private unsafe void Destroy()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		Destroy();
	}
}

// ObserverHandle.cs
partial class ObserverHandle
{
	/// <summary>
	/// Generic observer holder; same check, free, clear sequence.
	/// </summary>
	private unsafe void DisposeTarget()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeTarget()
	{
		DisposeTarget();
	}
}

// ManagedUI/Interop/ZalvoBex_Interop.cs
partial class OffsetMethodObserver
{
	/// <summary>
	/// Offset method observer release.
	/// </summary>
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

// OptionsHandle.cs
partial class OptionsHandle
{
	/// <summary>
	/// Options holder release.
	/// </summary>
	private unsafe void DisposeTarget()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeTarget()
	{
		DisposeTarget();
	}
}

// Plane.cs
partial class PlaneObserverHandle
{
	/// <summary>
	/// Plane observer release, named DestroyHandle.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// Plane.cs
partial class PlaneReferenceHandle
{
	/// <summary>
	/// Plane reference holder release.
	/// </summary>
	private unsafe void DestroyHandle()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHandle()
	{
		DestroyHandle();
	}
}

// PlaneSelectionHandle.cs
partial class PlaneSelectionHandle
{
	/// <summary>
	/// Plane selection holder release, named DisposeTarget.
	/// </summary>
	private unsafe void DisposeTarget()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeTarget()
	{
		DisposeTarget();
	}
}

// ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs
partial class ProxyObserverHandle
{
	/// <summary>
	/// Proxy observer release.
	/// </summary>
	private unsafe void DisposeNative()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeNative()
	{
		DisposeNative();
	}
}

// ManagedUI/Interop/ZalvoBex_Interop.cs
partial class WorkOffsetObserver
{
	/// <summary>
	/// Work offset observer release.
	/// </summary>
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

// ManagedUI/Interop/cannedtextreferenceviewmodel.cs
partial class WrappingHandle
{
	/// <summary>
	/// Wrapping holder of CannedTextReferenceCollectionBase.
	/// </summary>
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
		// The finalizer path ends here as well; the release itself is the dispose-side method.
		ReleaseOnDispose();
	}
}

