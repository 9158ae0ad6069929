/*
 * Renderable tied to a geometry node handle. Its centre point is the translation part of the
 * cached transformation matrix, and disposing with disposing true releases the node handle.
 */
namespace MeldeRix
{

    public partial class RenderableNode : RenderableItem, System.IDisposable 
    {
	    unsafe private mwCNCSimVisualization.mwMachineTreeViewModel* m_viewModel;
	    private readonly GeometryNodeHandle m_node;
	    
	    private TransformationMatrixManaged m_cachedMatrix;

        private System.Object m_pickable = null;
	    
	    public override Vectorf GetCenterPoint()
		{
			TransformationMatrixManaged m = m_cachedMatrix;
			// Column 3 holds the translation; a matrix translated by (10, 0, 5) gives the centre
			// (10, 0, 5). m_cachedMatrix is read without a null check.
			return new Vectorf(m[0, 3], m[1, 3], m[2, 3]);
		}
	    
	    public void ResetState()
	    {
		}
    
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) 
	    {
		    if (disposing) 
		    {
			    // Only the managed path disposes m_node; Dispose(false) releases nothing.
			    m_node.Dispose();
		    }
	    }
	    
	    public void Dispose() 
	    {
            Dispose(true);
		    System.GC.SuppressFinalize(this);
	    }
    }
}
