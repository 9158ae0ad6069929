/*
 * Owns a misc.NativeMeasurement* pointer and exposes a VerifierUtil.Measure.Measurement* derived
 * through Module1.bplq. op_Assign passes the pointer with a caller's pointer to Module1.agxt. On
 * Dispose the pointer goes to Module1.aaqo and then to Module1.delete with 16, and is nulled.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public unsafe class MeasurementHandle : IDisposable
    {
        private misc.NativeMeasurement* p;

        private void freeUnmanaged() { 
            misc.NativeMeasurement* ptr = this.p;
        
            if(ptr != null)
            {
                global::Module1.aaqo(ptr);
                global::Module1.delete((void*)ptr, 16);
            }
            // Nulling p makes a repeated Dispose skip the native calls.
            this.p = null;
        
        }
          
        public VerifierUtil.Measure.Measurement* Reference
        {
            get
            {          
                return global::Module1.bplq(this.p);              
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run freeUnmanaged, so the same native calls happen whether or not
            // disposing is true.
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
        
        public MeasurementHandle op_Assign(misc.NativeMeasurement *ptr)
        {
            global::Module1.agxt(this.p, ptr);
            return this;
        }
    }
}
