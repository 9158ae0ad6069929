namespace MeldeRix.CNCSimVisualization
{
    /// <summary>
    /// Base for filters that decide which mouse interactors a list accepts.
    /// </summary>
    public abstract unsafe class MouseInteractorFilter : global::System.IDisposable
    {
		private protected readonly global::MeldeRix.detail.MouseInteractorFilterNative m_native;
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private protected abstract bool CheckAllowed(global::MeldeRix.CNCSimVisualization.MouseInteractor listener);
		
		public void Refresh()
		{}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    // The native filter is released only on the explicit path, never from a finalizer.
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
	
#if MELDERIX_LEFT_OUT // MouseInteractorList left out: The type or namespace name 'CameraModeMouseInteractor' does not exist in the namespace 'MeldeRix.CNCSimVisualization' (are you missing an assembly ref
    public unsafe class MouseInteractorList : global::MeldeRix.CNCSimVisualization.MouseInteractorFilter
    {
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private protected override bool CheckAllowed(global::MeldeRix.CNCSimVisualization.MouseInteractor listener)
		{
			bool allowed;
			// Only these three interactor types pass. `is` also matches their subclasses, and a
			// null listener yields false.
			allowed = (((listener is global::MeldeRix.CNCSimVisualization.CameraModeMouseInteractor) || (listener is global::MeldeRix.CNCSimVisualization.SectionPlaneInteractor)) || (listener is global::MeldeRix.CNCSimVisualization.SmartMeasureMouseInteractor));

		    return allowed;
		}
    }
#endif
}
