using System;
using System.Runtime.InteropServices;

// The other halves of the native holder classes: the dispose path deletes the native block the
// holder owns (AllocHGlobal'd by new) and clears the pointer; the finalizer path does the same.

// ManagedUI/Interop/AlignSolidChuckJawManagerViewModel.cs
partial class AlignSolidChuckJawManagerHandle
{
	private unsafe void DestroyHeldPointer()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHeldPointer()
	{
		DestroyHeldPointer();
	}
}

// ManagedUI/Interop/AlignSolidGripperToZManagerViewModel.cs
partial class GripperToZManagerHandle
{
	private unsafe void DestroyHeldPointer()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHeldPointer()
	{
		DestroyHeldPointer();
	}
}

// GripperToZObserverHandle.cs
partial class GripperToZObserverHandle
{
	private unsafe void DestroyHeldPointer()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHeldPointer()
	{
		DestroyHeldPointer();
	}
}

// ManagedUI/Interop/AlignSolidChuckJawManagerViewModel.cs
partial class ModelObserverHandle
{
	private unsafe void DestroyHeldPointer()
	{
		if (pPtr != null)
		{
			Marshal.FreeHGlobal((IntPtr)pPtr);
			pPtr = null;
		}
	}

	private void FinalizeHeldPointer()
	{
		DestroyHeldPointer();
	}
}

