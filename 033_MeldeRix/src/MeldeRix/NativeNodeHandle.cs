/*
 * Owns one pointer to a native node struct and frees it on disposal. A non-null pointer goes to
 * Module1.adgu and then Module1.delete with size 16, and is then set to null, so repeated Dispose
 * calls do nothing more. Reference is a separate get-only property that release does not touch.
 */
using System;

namespace MeldeRix
{
	public class NativeNodeHandle : IDisposable {
        unsafe private misc.NativeNodeStruct* p;

        unsafe private void ReleaseNative() 
        {
            misc.NativeNodeStruct* d = p;
            if (d != null) {
                Module1.adgu(d);
                Module1.delete((void*)(d), 16uL);
            }
            p = null;
        }
		public unsafe cncsim.mwMachineItemNode* Reference 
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
    }
}
