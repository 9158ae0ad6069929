/*
 * Placeholder toolpath renderer for operations without a tool: it holds no geometry, reports its
 * resources as already freed, reports rendering as done, and contributes nothing to the toolpath
 * list.
 */
using System.Collections.Generic;
using MeldeRix.Graphics;

namespace MeldeRix
{
    public class EmptyToolpathRenderer : IToolpathRenderer
    {
        public virtual bool AreResourcesFreed { get { return true; } }

        public virtual bool RenderIfPreprocessed()
        {
            return true;
        }

        public virtual void FreeResources()
        {
        }

        public virtual void PreprocessObject(bool force)
        {
        }

        /// <summary>
        /// Returns null rather than an empty box, so callers that combine boxes receive null for
        /// these sections.
        /// </summary>
        public virtual BoundingBoxf GetBoundingBox(bool visibleOnly)
        {
            return null;
        }

        public virtual RenderingOptions Options 
        { 
            get;
            set;
        }

        public virtual int PositionToStartFrom
        { 
            get; 
            set; 
        }

        public virtual int PositionToStopAfter 
        { 
            get;
            set; 
        }

        public virtual void GetToolpathSection(ICollection<Geometry3dView> polylines)
        {
        }
    }
}
