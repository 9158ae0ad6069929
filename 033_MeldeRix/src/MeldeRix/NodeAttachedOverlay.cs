/*
 * Overlay callback tied to one machine node through a view model pointer and a native node handle.
 * On disposal with disposing true it resets state, disposes the base, and then disposes m_node,
 * using nested finally blocks so the later steps still run after a throw. The finalizer path only
 * calls base.Dispose(false).
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

namespace MeldeRix
{
	public partial class NodeAttachedOverlay : CNCSimVisualization.IOverlayDrawCallback {
		
		unsafe private mwCNCSimVisualization.mwMachineTreeViewModel* m_viewModel;
		
		private readonly NativeNodeHandle m_node;
		
		private ISharedGraphicsResources m_sharedGraphicsResources;
		
		private bool m_visible;
		
		private int m_nodeId;
		
		/// <summary>
		/// Empty, yet Dispose(true) calls it first, so any reset logic put here runs before the
		/// base and the node handle are torn down.
		/// </summary>
		public void ResetState()
		{
		}

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try
                {
                    ResetState();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        m_node.Dispose();
                    }
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
