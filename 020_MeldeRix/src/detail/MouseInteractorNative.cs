/*
 * Owns a pointer to a native mouse-interactor object built from a caller-supplied native pointer.
 * The constructor allocates a block through Module1.@new(16), passes it with nativePointer to
 * Module1.bcwa and stores what that returns. Get hands the result out or throws
 * ObjectDisposedException when it is null, and ReleaseNative frees it with Module1.bwai and
 * Module1.delete before nulling it.
 */
namespace MeldeRix.detail
{
    public unsafe class MouseInteractorNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeMouseInteractor * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeMouseInteractor * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bwai(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativeMouseInteractor * Get()
		{
			NativeLayout.NativeMouseInteractor * ptr = this.m_ppNative;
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

        public unsafe MouseInteractorNative(void* nativePointer)
		{
			// This allocation and the Module1.delete call in ReleaseNative both pass 16.
			NativeLayout.NativeMouseInteractor * ptr = (NativeLayout.NativeMouseInteractor *)Module1.@new(16);
			if (ptr != null)
			{
				NativeLayout.NativeMouseInteractor * value = Module1.bcwa(ptr, nativePointer);
				this.m_ppNative = value;
			}
			else
			{
				// If allocation yields null, the field stays null and the new object behaves as
				// disposed: Get throws ObjectDisposedException and Dispose frees nothing.
				NativeLayout.NativeMouseInteractor * value = null;
				this.m_ppNative = value;
			}
    		global::System.GC.KeepAlive(this);
		}
    }
}
