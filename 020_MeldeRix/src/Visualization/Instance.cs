/*
 * Owns a native instance handle in m_native and releases it through InstanceNative when Dispose is
 * called; disposal with disposing false leaves it alone.
 */
namespace MeldeRix.Visualization
{
    public unsafe class Instance : global::System.IDisposable
    {
		private protected readonly global::MeldeRix.detail.InstanceNative m_native;
		
		public void Refresh()
		{}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    if (disposing)
		    {
			    this.m_native.Dispose();
		    }
        }
		
        public void Dispose()
        {
            // Because release runs before GC.SuppressFinalize, a throwing release leaves
            // finalization in place.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
