/*
 * Owns a native node handle in m_native; an explicit Dispose forwards to NodeNative, which frees
 * the native object and clears its pointer.
 */
namespace MeldeRix.Visualization
{
    public unsafe class Node : global::System.IDisposable
    {
		private protected readonly global::MeldeRix.detail.NodeNative m_native;
		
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
            // Release precedes GC.SuppressFinalize, so an exception there leaves finalization
            // active.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
