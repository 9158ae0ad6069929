/*
 * Wraps the native engine in EngineHandle, whose pointer p refers to a 16-byte NativeBlock16.
 * Release goes through the struct's static destroy method, which calls the native engine destroy,
 * and then frees the 16 bytes. p is then nulled, so Dispose and the finalizer together release the
 * engine only once. Assign and op_Assign make the same native assign call, and op_Assign returns
 * this.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace misc
{
    /// <summary>
    /// Size 16 fixes the struct at the byte count later passed to delete.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct NativeBlock16
    {
        [SpecialName]
        public unsafe static void DestroyNativeBlock16(NativeBlock16* _this)
        {
            Module1.DestroyEngine(_this);
        }
    }
}


namespace MeldeRix
{
    /// <summary>
    /// memory wrapper for C++ class `cncsim::mwEngine'
    /// </summary>
    public unsafe partial class EngineHandle : IDisposable
    {
        public unsafe cncsim.mwEngine* Reference { get; }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __dispose();
            }
            else
            {
                __dispose();
            }
        }
        ~EngineHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private unsafe void __dispose()
        {
            misc.NativeBlock16* __ptr = p;
            if (__ptr != null)
            {
                // Destroying before freeing lets the engine tear down while its storage is still
                // allocated.
                misc.NativeBlock16.DestroyNativeBlock16(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            p = null;
        }
        public unsafe void Assign(misc.NativeBlock16* ptr)
        {
            Module1.AssignEngine(p, ptr);
        }
        [SpecialName]
        public unsafe EngineHandle op_Assign(misc.NativeBlock16* ptr)
        {
            Module1.AssignEngine(p, ptr);
            return this;
        }
        private misc.NativeBlock16* p;
    }
}
