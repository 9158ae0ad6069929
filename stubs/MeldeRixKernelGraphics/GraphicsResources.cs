// Stand-in for the kernel graphics library's resource bookkeeping: GraphicsResources (what a renderer
// hands over for deletion), GraphicsResourceManager (deletes them when a context is current) and
// OpenGLResources (OpenGL object names).
using System.Collections.Generic;

namespace MeldeRix.Graphics
{
	public abstract class GraphicsResources
	{
	}

	public abstract class GraphicsResourceManager
	{
		/// <summary>Keeps resources until CleanUp runs with their context current.</summary>
		public abstract void AddGraphicsResourceToCleanUp(GraphicsResources resources);

		public abstract void CleanUp();
	}
}

namespace MeldeRix.Graphics.OpenGL
{
	public class OpenGLResources : GraphicsResources
	{
		public List<int> DisplayListIDs { get; } = new List<int>();
		public List<int> VBOIDs { get; } = new List<int>();
		public List<int> TextureIDs { get; } = new List<int>();
	}
}
