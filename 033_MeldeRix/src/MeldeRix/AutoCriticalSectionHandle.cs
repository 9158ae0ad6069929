/*
 * Owns one native critical-section block through the pointer p and releases it only once, whether
 * the caller disposes it or the finalizer runs. After release p is null, so later calls do
 * nothing.
 */
using System;
using System.Runtime.ExceptionServices;


namespace MeldeRix
{
    /// <summary>
    /// memory wrapper for C++ class `misc::mwAutoCriticalSection'
    /// </summary>
    public unsafe class AutoCriticalSectionHandle : IDisposable
    {
        public unsafe misc.mwAutoCriticalSection* Reference { get; }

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
        ~AutoCriticalSectionHandle()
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
            misc.NativeCriticalSectionBlock* __ptr = p;
            // A null pointer means the block was never set or was already freed, so both the
            // destroy call and the 16-byte free are skipped.
            if (__ptr != null)
            {
                Module1.DestroyAutoCriticalSection(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            p = null;
        }
        private misc.NativeCriticalSectionBlock* p;
    }
}
