/*
 * Owns a 16-byte native holder wrapping a CollectionObserver pointer. op_Assign builds the new
 * holder before destroying the old one and swapping it in. op_MemberSelection reads the wrapped
 * pointer back out.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ManagedUI.Interop;
using std;

public sealed partial class NativeCollectionObserverHandle2 : IDisposable
{
    private unsafe SpanWidth* pPtr;

    [SpecialName]
    public unsafe NativeCollectionObserverHandle2 op_Assign(CollectionObserver* ptr)
    {
        unsafe
        {
            // If allocation returns null, result stays null and there is nothing to free; if
            // ConstructSpanWidth throws, constructed stays false and finally frees the raw block.
            SpanWidth* memory = (SpanWidth*)NativeMethods.@new(16uL);
            bool constructed = false;
            SpanWidth* result;
            try
            {
                if (memory != null)
                {
                    result = NativeMethods.ConstructSpanWidth(memory, ptr);
                    constructed = true;
                }
                else
                {
                    result = null;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    NativeMethods.delete(memory, 16uL);
                }
            }
            // The old holder is destroyed only after the new one exists, so a failed construction
            // leaves the previous holder in place.
            Destruct();
            pPtr = result;
            return this;
        }
    }

    [SpecialName]
    public unsafe CollectionObserver* op_MemberSelection()
    {
        // Treats the holder's first field as the observer pointer; pPtr must not be null here.
        return *(CollectionObserver**)pPtr;
    }

    public unsafe void reset(CollectionObserver* ptr)
    {
        NativeMethods.ResetSpanWidth(pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Destruct();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
