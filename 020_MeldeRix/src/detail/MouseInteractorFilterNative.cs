/*
 * Owns a pointer to a native mouse-interactor filter object. Get returns it while it is non-null
 * and otherwise throws ObjectDisposedException. ReleaseNative, reached from Dispose with either
 * flag and from Destroy, frees it via Module1.bwad and Module1.delete and nulls it, so repeated
 * disposal frees nothing twice.
 */
namespace MeldeRix.detail
{
    public unsafe class MouseInteractorFilterNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeMouseInteractorFilter * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeMouseInteractorFilter * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bwad(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativeMouseInteractorFilter * Get()
		{
			NativeLayout.NativeMouseInteractorFilter * ptr = this.m_ppNative;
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
		    // There is no disposing check here: even the disposing-false path frees the native
		    // object, unlike the MouseInteractorFilter wrapper.
		    ReleaseNative();
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
