/*
 * Holds a pointer to a native material object. ReleaseNative frees it with Module1.bvzr and
 * Module1.delete and sets it to null, and Get hands it out only while it is non-null, throwing
 * ObjectDisposedException otherwise. Dispose, with either flag, and Destroy all lead to
 * ReleaseNative.
 */
namespace MeldeRix.detail
{
    public unsafe class MaterialNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeMaterial * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            // Reading the field into a local first means the null check and both calls use one
            // value.
            NativeLayout.NativeMaterial * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bvzr(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativeMaterial * Get()
		{
			NativeLayout.NativeMaterial * ptr = this.m_ppNative;
			if (ptr==null)
			{
    			throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}
		
		private unsafe void AssertNotDisposed()
		{
			if (this.m_ppNative==null)
			{
    			throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
		}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    ReleaseNative();
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
