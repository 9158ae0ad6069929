/*
 * Wraps a native mouse interactor handle held in m_native and releases it through that wrapper,
 * but only when Dispose runs on the explicit path.
 */
namespace MeldeRix.CNCSimVisualization
{
    public unsafe class MouseInteractor : global::System.IDisposable
    {
		private protected readonly global::MeldeRix.detail.MouseInteractorNative m_native;
		
		public void Refresh()
		{}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    if (disposing)
		    {
			    // The null-conditional call lets disposal finish even when no wrapper was
			    // assigned.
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
