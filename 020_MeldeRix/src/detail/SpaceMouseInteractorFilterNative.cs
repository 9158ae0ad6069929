/*
 * Owns a pointer to a native space-mouse interactor filter object. Get returns it while it is set
 * and throws ObjectDisposedException afterwards. ReleaseNative, reached from Dispose with either
 * flag and from Destroy, frees it with Module1.bvzv and Module1.delete and nulls it.
 */
namespace MeldeRix.detail
{
    public unsafe class SpaceMouseInteractorFilterNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeSpaceMouseInteractorFilter * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeSpaceMouseInteractorFilter * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bvzv(ptr);
			    Module1.delete(ptr, 16);
            }
			// A repeated release finds null and skips the native calls.
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativeSpaceMouseInteractorFilter * Get()
		{
			NativeLayout.NativeSpaceMouseInteractorFilter * ptr = this.m_ppNative;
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
		    // Unlike the SpaceMouseInteractorFilter wrapper, which forwards only when disposing is
		    // true, this releases on both paths.
		    ReleaseNative();
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
