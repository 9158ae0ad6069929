/*
 * Owns a misc.NativeEngineInterpolator* pointer and exposes an mwmel.EngineInterpolator* derived
 * from it via Module1.hvij. Assign and op_Assign pass the pointer together with a caller's pointer
 * to Module1.absj. On Dispose the pointer goes to Module1.abnl and then to Module1.delete with 16,
 * and is nulled.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public unsafe class EngineInterpolatorHandle : IDisposable
    {
        private misc.NativeEngineInterpolator* p;

        private void freeUnmanaged() { 
            misc.NativeEngineInterpolator* ptr = this.p;
        
            if(ptr != null)
            {
                global::Module1.abnl(ptr);
                global::Module1.delete((void*)ptr, 16);
            }
            // With p null, a repeated Dispose skips both native calls.
            this.p = null;
        
        }
          
        public void Assign(misc.NativeEngineInterpolator *ptr)
        {
            global::Module1.absj(this.p, ptr);
        }
            
        public mwmel.EngineInterpolator* Reference
        {
            get
            {          
                return global::Module1.hvij(this.p);              
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.freeUnmanaged();
            }
            else
            {
                this.freeUnmanaged();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Makes the same call as Assign but returns this, so the result can be used inside a
        /// chained expression.
        /// </summary>
        public EngineInterpolatorHandle op_Assign(misc.NativeEngineInterpolator *ptr)
        {
            global::Module1.absj(this.p, ptr);
            return this;
        }
    }
}
