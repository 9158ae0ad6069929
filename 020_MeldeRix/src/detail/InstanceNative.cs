/*
 * Manages a pointer to a native instance object. Get exposes it and throws ObjectDisposedException
 * once it is null, and each dispose path frees it through ReleaseNative, which calls Module1.bwbe
 * and Module1.delete and then clears it.
 */
namespace MeldeRix.detail
{
    public unsafe class InstanceNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeInstance * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeInstance * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bwbe(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		/// <summary>
		/// Returns the raw pointer; a null field, as after ReleaseNative, makes this throw instead
		/// of returning null.
		/// </summary>
		public unsafe NativeLayout.NativeInstance * Get()
		{
			NativeLayout.NativeInstance * ptr = this.m_ppNative;
			if (ptr==null)
			{
    			throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}
		
		/// <summary>
		/// Performs the same null check as Get, for callers that need no pointer.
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
