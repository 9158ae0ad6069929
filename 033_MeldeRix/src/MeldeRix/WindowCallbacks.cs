/*
 * Holds two disposable wrappers, one for a native smart-measure block and one for a
 * window-callbacks block, plus a 16-byte native struct. Each wrapper keeps its block in p and
 * releases it in __dispose: destroy, free the 16 bytes, clear p. So Dispose followed by the
 * finalizer, or two Dispose calls, free the block once. The struct's static destroy method
 * forwards to the same window-callbacks destroy routine that WindowCallbacksHandle calls directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace MeldeRix
{
    /// <summary>
    /// memory wrapper for C++ class `mwCNCSimVisualization::mwAdvancedSmartMeasure'
    /// </summary>
    public class SmartMeasureHandle : System.IDisposable
    {
        private unsafe misc.NativeSmartMeasureBlock* p;
        private unsafe void __dispose()
        {
            misc.NativeSmartMeasureBlock* __ptr = p;
            if (__ptr != null)
            {
                Module1.DestroySmartMeasure(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            p = null;
        }
        [SpecialName]
        public unsafe SmartMeasureHandle op_Assign(misc.NativeSmartMeasureBlock* ptr)
        {
           // The native routine receives both the held block and the new one. The wrapper's own
           // pointer stays unchanged, and this is returned for chaining.
           Module1.AssignSmartMeasure(p, ptr);
           return this;
        }
        public unsafe mwCNCSimVisualization.mwAdvancedSmartMeasure* Reference { get; }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches call __dispose, so native memory is freed on explicit disposal and
            // also when the finalizer runs.
            if (disposing)
            {
                __dispose();
            }
            else
            {
                __dispose();
            }
        }
        ~SmartMeasureHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// memory wrapper for C++ class `VerifierUtil::Measure::WindowCallbacks'
    /// </summary>
    public class WindowCallbacksHandle : System.IDisposable
    {
        private unsafe misc.NativeCallbackBlock* p;
        private unsafe void __dispose()
        {
            misc.NativeCallbackBlock* __ptr = p;
            // A null p, from a block never set or already freed, skips both native calls.
            if (__ptr != null)
            {
                Module1.DestroyWindowCallbacks(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            p = null;
        }
        public unsafe VerifierUtil.Measure.WindowCallbacks* Reference { get; }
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
        ~WindowCallbacksHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace misc
{
    /// <summary>
    /// Size 16 matches the 16 bytes that WindowCallbacksHandle passes when it frees its block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct NativeCallbackBlock
    {
        [SpecialName]
        public unsafe static void DestroyNativeCallbackBlock(NativeCallbackBlock* _this)
        {
            Module1.DestroyWindowCallbacks(_this);
        }
    }
}
