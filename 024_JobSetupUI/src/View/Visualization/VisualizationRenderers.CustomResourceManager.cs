/*
 * Collects OpenGL resources that are handed over for disposal and frees them in one batch when
 * CleanUp is called. Display lists, buffer objects and textures are deleted by id, and the list is
 * emptied afterwards.
 */
namespace JobSetupUI.View.Visualization
{
    using System.Collections.Generic;
    using MeldeRix.Graphics;
    using MeldeRix.Graphics.OpenGL;

    class CustomResourceManager : GraphicsResourceManager
    {
        public override void AddGraphicsResourceToCleanUp(GraphicsResources resources)
        {
            OpenGLResources gr = resources as OpenGLResources;
            // Resources that are not OpenGLResources are silently ignored and never freed here.
            if (gr != null)
            {
                resourceList.Add(gr);
            }
        }

        /// <summary>
        /// The GL delete calls act on the OpenGL context that is current on the calling thread, so
        /// this must run where that context is current.
        /// </summary>
        public override void CleanUp()
        {
            foreach (OpenGLResources resources in resourceList)
            {
                foreach (int id in resources.DisplayListIDs)
                {
                    GL.DeleteLists(id, 1);
                }
                foreach (int id in resources.VBOIDs)
                {
                    GL.DeleteBuffer(id);
                }
                foreach (int id in resources.TextureIDs)
                {
                    GL.DeleteTexture(id);
                }
            }
            resourceList.Clear();
        }

        List<OpenGLResources> resourceList = new List<OpenGLResources>();
    }
}
