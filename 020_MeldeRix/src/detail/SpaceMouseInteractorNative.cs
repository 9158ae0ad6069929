/*
 * Owns a pointer to a native space-mouse interactor built from a caller-supplied native pointer.
 * The constructor allocates a block with Module1.@new(16), passes it with nativePointer to
 * Module1.bcwc and stores the returned pointer. Get then hands that pointer out or throws
 * ObjectDisposedException when it is null, and ReleaseNative frees it via Module1.bvzy and
 * Module1.delete and nulls it.
 */
namespace MeldeRix.detail
{
    public unsafe class SpaceMouseInteractorNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeSpaceMouseInteractor * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeSpaceMouseInteractor * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bvzy(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativeSpaceMouseInteractor * Get()
		{
			NativeLayout.NativeSpaceMouseInteractor * ptr = this.m_ppNative;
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

        public unsafe SpaceMouseInteractorNative(void* nativePointer)
		{
			NativeLayout.NativeSpaceMouseInteractor * ptr = (NativeLayout.NativeSpaceMouseInteractor *)Module1.@new(16);
			if (ptr != null)
			{
				// Unlike the mouse-interactor constructor, this one casts nativePointer to
				// NativeSpaceMouseInteractor before the call.
				NativeLayout.NativeSpaceMouseInteractor * value = Module1.bcwc(ptr, (NativeLayout.NativeSpaceMouseInteractor *)nativePointer);
				this.m_ppNative = value;
			}
			else
			{
				// On a null allocation the field stays null, so Get throws at once and Dispose
				// frees nothing.
				NativeLayout.NativeSpaceMouseInteractor * value = null;
				this.m_ppNative = value;
			}
    		global::System.GC.KeepAlive(this);
		}
    }
}
