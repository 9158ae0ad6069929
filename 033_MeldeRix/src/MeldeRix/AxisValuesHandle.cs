/*
 * Owns one misc.NativeAxisValues* pointer and exposes a std.NativeRecord85* obtained from it
 * through Module1.pvim. On Dispose it passes the pointer to Module1.abnp and then to
 * Module1.delete with a size of 16, and clears it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public unsafe class AxisValuesHandle : IDisposable
    {
        private misc.NativeAxisValues* p;

        private void freeUnmanaged() { 
            misc.NativeAxisValues* ptr = this.p;
        
            if(ptr != null)
            {
                global::Module1.abnp(ptr);
                global::Module1.delete((void*)ptr, 16);
            }
            // Clearing p makes any later Dispose call skip the native calls, because the null
            // check above then fails.
            this.p = null;
        
        }
          
        public std.NativeRecord85* Reference
        {
            get
            {          
                return global::Module1.pvim(this.p);              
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
    }
}
