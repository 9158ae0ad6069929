/*
 * Manages a native stock-node block through p and frees it on the first Dispose or in the
 * finalizer, whichever comes first, since Dispose suppresses finalization. op_Assign and Assign
 * make the same native assign call; op_Assign also returns this.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix
{
    /// <summary>
    /// memory wrapper for C++ class `cncsim::mwStockNode'
    /// </summary>
    public unsafe class StockNodeHandle : IDisposable
    {
        public unsafe cncsim.mwStockNode* Reference { get; }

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
        ~StockNodeHandle()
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
            // Copying p into a local before the check means the destroy and the 16-byte free act
            // on one value. Afterwards p is set to null on every path, including when it was
            // already null.
            misc.NativeStockNodeBlock* __ptr = p;
            if (__ptr != null)
            {
                Module1.DestroyStockNode(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            p = null;
        }
        [SpecialName]
        public unsafe StockNodeHandle op_Assign(misc.NativeStockNodeBlock* ptr)
        {
            Module1.AssignStockNode(p, ptr);
            return this;
        }
        public unsafe void Assign(misc.NativeStockNodeBlock* ptr)
        {
            Module1.AssignStockNode(p, ptr);
        }
        private misc.NativeStockNodeBlock* p;
    }
}
