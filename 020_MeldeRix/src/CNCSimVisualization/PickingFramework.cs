/*
 * Offers picking at a screen position in integer or floating-point coordinates and owns a native
 * picking handle in m_native. Both public overloads hand the request to the overload that also
 * takes an IndexingMode, fixing it to IndexingMode.Editor, and return that call's result through
 * the bool and the out PickingInfo.
 */
namespace MeldeRix.CNCSimVisualization
{
    public unsafe class PickingFramework : global::System.IDisposable
    {
		private protected readonly global::MeldeRix.detail.PickingFrameworkNative m_native;
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool PickObjectAtPosition(out global::MeldeRix.CNCSimVisualization.PickingInfo pickingOutput, Point2d<int> location)
		{
			bool picked;
			// The bool result and pickingOutput pass straight through from the three-argument
			// call; only the mode is chosen here.
			picked = PickObjectAtPosition(out pickingOutput, location, IndexingMode.Editor);

		    return picked;
		}
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool PickObjectAtPosition(out global::MeldeRix.CNCSimVisualization.PickingInfo pickingOutput, Point2d<float> location)
		{
			bool picked;
			picked = PickObjectAtPosition(out pickingOutput, location, IndexingMode.Editor);

		    return picked;
		}
		
		public void Refresh()
		{}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    if (disposing)
		    {
			    // A repeated Dispose reaches PickingFrameworkNative again, which finds its pointer
			    // null and frees nothing.
			    this.m_native.Dispose();
		    }
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
