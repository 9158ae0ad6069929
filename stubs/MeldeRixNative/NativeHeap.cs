// Stand-in for the native kernel's heap (operator new/delete): blocks come from and go back to the process heap.
using System;
using System.Runtime.InteropServices;

internal static class NativeHeap
{
	internal static unsafe void* Alloc(ulong size)
	{
		void* block = (void*)Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1UL));
		// Native new hands back zeroed wrappers here so a pointer read from a fresh block is null.
		byte* bytes = (byte*)block;
		for (ulong i = 0; i < size; i++)
			bytes[i] = 0;
		return block;
	}

	internal static unsafe void Free(void* block)
	{
		if (block != null)
			Marshal.FreeHGlobal((IntPtr)block);
	}
}
