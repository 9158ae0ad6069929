// Stands in for the native functions MCMachineDef.Interop calls (NativeMethods).
// Declarations follow the call sites. new/delete really allocate and free; a smart-pointer
// block keeps the object pointer in its first slot (construct stores it, reset replaces or clears it);
// the rest do nothing.
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class NativeMethods
{
	public static void DeleteBuffer(void* value)
	{
	}

	public static void ResetChuckJawManager(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetChuckJawObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

	public static void ResetGripperToZManager(void* holder)
	{
		if (holder != null)
		{
			*(void**)holder = null;
		}
	}

	public static void ResetGripperToZObserver(void* holder, void* value)
	{
		if (holder != null)
		{
			*(void**)holder = value;
		}
	}

}

