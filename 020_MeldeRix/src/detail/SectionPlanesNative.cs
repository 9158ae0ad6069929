/*
 * Holds a pointer to a native section-planes object, which ReleaseNative frees through
 * Module1.bvzp and Module1.delete and then nulls. Get throws ObjectDisposedException once the
 * pointer is null, and every Dispose call, whatever its flag, goes through ReleaseNative.
 */
namespace MeldeRix.detail
{
    public unsafe class SectionPlanesNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeSectionPlanes * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeSectionPlanes * ptr = this.m_ppNative;
            // A null pointer skips both native calls, so releasing an already released object is a
            // no-op.
            if(ptr!=null)
            {
			    Module1.bvzp(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativeSectionPlanes * Get()
		{
			NativeLayout.NativeSectionPlanes * ptr = this.m_ppNative;
			if (ptr==null)
			{
    			throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}
		
		/// <summary>
		/// Performs the null check of Get without returning the pointer.
		/// </summary>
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
