/*
 * Owns a pointer to a native screenshot-options object. ReleaseNative frees it via Module1.bvzz
 * and Module1.delete and then nulls it; Get returns the pointer until then and throws
 * ObjectDisposedException afterwards. Dispose releases regardless of its flag, and a repeat finds
 * null and does nothing.
 */
namespace MeldeRix.detail
{
    public unsafe class ScreenShotOptionsNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeScreenShotOptions * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeScreenShotOptions * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    Module1.bvzz(ptr);
			    Module1.delete(ptr, 16);
            }
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		/// <summary>
		/// A caller that holds the returned pointer across Dispose holds freed memory, because
		/// Dispose clears only the field.
		/// </summary>
		public unsafe NativeLayout.NativeScreenShotOptions * Get()
		{
			NativeLayout.NativeScreenShotOptions * ptr = this.m_ppNative;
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
