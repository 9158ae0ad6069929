/*
 * Owns one pointer to a native result struct and frees it on disposal. A non-null pointer goes to
 * Module1.adgz and then Module1.delete with size 16, and is then cleared, so a repeated Dispose is
 * harmless. The disposing flag makes no difference here, and Reference is a separate get-only
 * property.
 */
using System;

namespace MeldeRix
{
	public class NativeResultHandle : IDisposable {
        unsafe private misc.NativeResultStruct* p;

        unsafe private void ReleaseNative() 
        {
            misc.NativeResultStruct* d = p;
            if (d != null) {
                Module1.adgz(d);
                Module1.delete((void*)(d), 16uL);
            }
            p = null;
        }
		public unsafe VerifierUtil.VerificationResult* Reference 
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
