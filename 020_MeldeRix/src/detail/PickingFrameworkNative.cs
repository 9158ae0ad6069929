/*
 * Owns a pointer to a native picking-framework object. Get returns it or throws
 * ObjectDisposedException when it is null. ReleaseNative frees it through Module1.bwaa and
 * Module1.delete and nulls it; it is reached from Dispose with either flag and from Destroy, so
 * repeated disposal is a no-op.
 */
namespace MeldeRix.detail
{
    public unsafe class PickingFrameworkNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativePickingFramework * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativePickingFramework * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bwaa(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		// Keeping this object reachable until after the free stops the collector from
    		// reclaiming the wrapper during the release.
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativePickingFramework * Get()
		{
			NativeLayout.NativePickingFramework * ptr = this.m_ppNative;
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
