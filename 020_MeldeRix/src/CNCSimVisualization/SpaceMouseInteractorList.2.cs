namespace MeldeRix.CNCSimVisualization
{
    /// <summary>
    /// Base for filters that decide which space-mouse interactors a list accepts. The native filter
    /// is released only on explicit disposal.
    /// </summary>
    public abstract unsafe class SpaceMouseInteractorFilter : global::System.IDisposable
    {
		private protected readonly global::MeldeRix.detail.SpaceMouseInteractorFilterNative m_native;
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private protected abstract bool CheckAllowed(global::MeldeRix.CNCSimVisualization.SpaceMouseInteractor listener);
		
		public void Refresh()
		{}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    if (disposing)
		    {
			    this.m_native?.Dispose();
		    }
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
	
#if MELDERIX_LEFT_OUT // SpaceMouseInteractorList left out: The type or namespace name 'CameraModeSpaceMouseInteractor' does not exist in the namespace 'MeldeRix.CNCSimVisualization'
    public unsafe class SpaceMouseInteractorList : global::MeldeRix.CNCSimVisualization.SpaceMouseInteractorFilter
    {
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private protected override bool CheckAllowed(global::MeldeRix.CNCSimVisualization.SpaceMouseInteractor listener)
		{
			bool allowed;
			// Only CameraModeSpaceMouseInteractor and types derived from it pass. A null listener
			// or any other type yields false.
			allowed = ((listener as global::MeldeRix.CNCSimVisualization.CameraModeSpaceMouseInteractor) != null);

		    return allowed;
		}
    }
#endif
}
