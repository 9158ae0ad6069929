namespace MeldeRix.detail
{
    /// <summary>
    /// Owns a 16-byte native texture block. Once m_ppNative is null, Get throws
    /// ObjectDisposedException.
    /// </summary>
    public unsafe class TextureNative : global::System.IDisposable
    {
	    private unsafe NativeLayout.NativeTexture * m_ppNative;
		
		private void Destroy()
		{
			ReleaseNative();
		}

        private unsafe void ReleaseNative()
        {
            NativeLayout.NativeTexture * ptr = this.m_ppNative;
            if(ptr!=null)
            {
			    // Module1.bvzn is called on the block before it is freed with its 16-byte
			    // allocation size.
			    Module1.bvzn(ptr);
			    Module1.delete(ptr, 16);
            }
			// Cleared on every path, so a second Dispose does nothing.
			m_ppNative = null;
    		global::System.GC.KeepAlive(this);
        }
		
		public unsafe NativeLayout.NativeTexture * Get()
		{
			NativeLayout.NativeTexture * ptr = this.m_ppNative;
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
