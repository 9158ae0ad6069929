/*
 * Owns a 16-byte native holder wrapping a NativeBuffer pointer. The constructor builds the holder
 * straight into pPtr, and op_Assign builds a replacement before destroying the current one.
 * GetHandle reads the wrapped pointer back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;

public sealed partial class NativeValueHandle : IDisposable
{
    private unsafe RootLevel* pPtr;

    public unsafe NativeValueHandle(NativeBuffer* t)
    {
        unsafe
        {
            // If allocation returns null, pPtr is left null; if ConstructRootLevel throws, finally
            // frees the raw block, so no half-built holder is kept.
            RootLevel* memory = (RootLevel*)NativeMethods.@new(16uL);
            bool constructed = false;
            try
            {
                if (memory != null)
                {
                    // Nothing is held yet, so unlike op_Assign there is no Destruct before
                    // storing.
                    pPtr = NativeMethods.ConstructRootLevel(memory, t);
                    constructed = true;
                }
                else
                {
                    pPtr = null;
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
        }
    }

    public unsafe NativeBuffer* GetHandle()
    {
        // Reads the holder's first field as the buffer pointer; pPtr must be non-null.
        return *(NativeBuffer**)pPtr;
    }

    [SpecialName]
    public unsafe NativeValueHandle op_Assign(NativeBuffer* ptr)
    {
        unsafe
        {
            RootLevel* memory = (RootLevel*)NativeMethods.@new(16uL);
            bool constructed = false;
            RootLevel* result;
            try
            {
                if (memory != null)
                {
                    result = NativeMethods.ConstructRootLevel(memory, ptr);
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
            // The replacement is fully built before the old holder goes, so a throw during
            // construction keeps the old one. For example, op_Assign(null) from
            // NativeBackedViewModelCollection still allocates a new holder that wraps null.
            Destruct();
            pPtr = result;
            return this;
        }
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
