/*
 * Wraps a native space-mouse interactor handle in m_native and releases it on explicit disposal
 * only.
 */
namespace MeldeRix.CNCSimVisualization
{
    public unsafe class SpaceMouseInteractor : global::System.IDisposable
    {
		private protected readonly global::MeldeRix.detail.SpaceMouseInteractorNative m_native;
		
		public void Refresh()
		{}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    if (disposing)
		    {
			    // The null-conditional call lets Dispose complete even if no wrapper was assigned;
			    // SpaceMouseInteractorNative itself ignores repeated disposal.
			    this.m_native?.Dispose();
		    }
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
