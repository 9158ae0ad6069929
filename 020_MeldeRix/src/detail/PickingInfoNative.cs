/*
 * Manages a pointer to a native picking-info object. Get hands it out while it is non-null and
 * throws ObjectDisposedException afterwards, and ReleaseNative frees it with Module1.bwac and
 * Module1.delete, then clears it so a second release finds null.
 */
namespace MeldeRix.detail
{
    public unsafe class PickingInfoNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativePickingInfo * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativePickingInfo * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bwac(ptr);
			    Module1.delete(ptr, 16);
            }
			// The cleared field is the only disposed marker; Get and AssertNotDisposed both test
			// it.
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativePickingInfo * Get()
		{
			NativeLayout.NativePickingInfo * ptr = this.m_ppNative;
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
		    // The disposing flag is not consulted, so release happens on every path.
		    ReleaseNative();
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
