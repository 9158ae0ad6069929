/*
 * Owns a misc.NativeEngineListener* pointer and exposes a cncsim.mwEngineListener* derived through
 * Module1.pvkc. In Assign and op_Assign it passes the pointer with a caller's pointer to
 * Module1.absi. On Dispose it hands the pointer to Module1.ybf and then to Module1.delete with 16,
 * and nulls it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public unsafe class EngineListenerHandle : IDisposable
    {
        private misc.NativeEngineListener* p;
        
        
        /// <summary>
        /// Returns this after the call, unlike Assign, so it can appear inside an expression.
        /// </summary>
        public EngineListenerHandle op_Assign(misc.NativeEngineListener *ptr)
        {
            global::Module1.absi(this.p, ptr);
            return this;
        }

        private void freeUnmanaged() { 
            misc.NativeEngineListener* ptr = this.p;
        
            if(ptr != null)
            {
                global::Module1.ybf(ptr);
                global::Module1.delete((void*)ptr, 16);
            }
            // Nulling p turns a second Dispose into a no-op, because the null check then fails.
            this.p = null;
        
        }
          
        public cncsim.mwEngineListener* Reference
        {
            get
            {          
                return global::Module1.pvkc(this.p);              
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
                
        public void Assign(misc.NativeEngineListener *ptr)
        {
            global::Module1.absi(this.p, ptr);
        }
    }
}
