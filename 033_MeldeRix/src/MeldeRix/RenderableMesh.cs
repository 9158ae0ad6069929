/*
 * Abstract renderable mesh: subclasses supply alpha, colour, position and a MeshRenderer, and both
 * the mesh and the native mesh are taken from that renderer.
 */
using System.Drawing;
using misc;

namespace MeldeRix
{	
	public abstract partial class RenderableMesh : RenderableItem
	{
		protected abstract float GetAlpha();
		
		protected abstract Color GetColor();

        protected abstract MeshRenderer GetMeshRenderer();
        
        protected abstract TransformationMatrixManaged GetPosition();

		internal void GetNativeMesh(ref NativeMeshHandle nativeMesh) 
		{
		    this.GetMeshRenderer().GetNativeMesh(ref nativeMesh);
        }

        public virtual Meshf GetMesh() {
			return GetMeshRenderer().Mesh;
		}
	}
}
