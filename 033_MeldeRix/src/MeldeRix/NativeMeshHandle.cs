/*
 * Owns one pointer to a native mesh struct and frees it on disposal. A non-null pointer is passed
 * to Module1.abmx and then to Module1.delete with size 16, after which it is cleared. Both Dispose
 * paths release it the same way. op_Assign passes the held and new pointers to Module1.afjv and
 * returns this, so assignments can be chained.
 */
using System;

namespace MeldeRix
{
	public class NativeMeshHandle : IDisposable {
        unsafe private misc.NativeMeshStruct* p;

        unsafe private void ReleaseNative() 
        {
            misc.NativeMeshStruct* d = p;
            if (d != null) {
                Module1.abmx(d);
                Module1.delete((void*)(d), 16uL);
            }
            // Clearing the pointer makes a second release a no-op, because the null check above
            // then skips both calls.
            p = null;
        }
		public unsafe cadcam.MeshNativeRecord* Reference 
		{
			get;
		}
	    
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) 
        {
            if (disposing) 
            {
            	ReleaseNative();
                return;
            }
            ReleaseNative();
        }
        
        public void Dispose() 
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        unsafe public NativeMeshHandle op_Assign(misc.NativeMeshStruct* ptr) 
        {
            Module1.afjv(p, ptr);
            return this;
        }
    }
}
