/*
 * Draws coloured polylines from one compiled display list built lazily on the first Render.
 * SetSegments copies the segments, Prepare compiles them, and Render replays the list with the
 * configured line width inside a pushed attribute block. As with the mesh renderer, handles are
 * queued for deletion with the ResourceManager or in a static list that CleanUp drains from Render
 * when no manager is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
    public class PolyLineRenderer : IDisposable
    {
        #region Class variables.
        /// <summary>
        /// Shared by all instances and locked on every access, because Dispose may run from the
        /// finalizer.
        /// </summary>
        static List<Resources> resourcesToCleanUp = new List<Resources>();
        #endregion

        public class Segment
        {
            public List<Vectorf> Points { get; set; }
            public Segment()
            {
                Points = new List<Vectorf>();
            }
        }

        /// <summary>
        /// One colour applies to every point of the segment.
        /// </summary>
        public class ColoredSegment : Segment
        {
            public Color Color { get; set; }
        }

        #region Data members.
        private bool bufferCreated;
        private List<ColoredSegment> segments;
        private Resources glResources = new Resources();
        #endregion

        #region Private class.
        private class Resources
        {
            public int VBOLineVertices = -1;
            public int DLIndexLines = -1;
            public Resources() { }
        }
        #endregion

        public GraphicsResourceManager ResourceManager { get; set; }
        public float LineWidth { get; set; }
        /// <summary>
        /// When true, all segments form one strip, so the last point of one segment is joined to
        /// the first point of the next.
        /// </summary>
        public bool SegmentsConnected { get; set; }
        public PolyLineRenderer()
        {
            LineWidth = 1.0f;
            SegmentsConnected = true;
        }

        ~PolyLineRenderer()
        {
            Dispose();
        }

        /// <summary>
        /// Only the GL handles are released; segments are kept, so the next Render compiles a fresh
        /// list from them.
        /// </summary>
        public void Dispose()
        {
            if (bufferCreated)
            {
                if (ResourceManager == null)
                    lock (resourcesToCleanUp) resourcesToCleanUp.Add(glResources);
                else
                    ResourceManager.AddGraphicsResourceToCleanUp(GetOpenGLResources());
                glResources = new Resources();
                bufferCreated = false;
            }
        }

        /// <summary>
        /// Copies the sequence. An already compiled list is not rebuilt by this call, so new
        /// segments show only after Dispose.
        /// </summary>
        public void SetSegments(IEnumerable<ColoredSegment> segments)
        {
            this.segments = new List<ColoredSegment>(segments);
        }

        public void Render()
        {
            if (ResourceManager == null)
                CleanUp();
            if (!bufferCreated)
                Prepare();
            if (!bufferCreated)
                return;

            // Colour material lets the per-segment colours drive the lit material; PopAttrib
            // restores the previous line width.
            GL.PushAttrib(AttribMask.AllAttribBits);
            GL.Enable(EnableCap.ColorMaterial);
            GL.LineWidth(LineWidth);

            if (glResources.DLIndexLines != -1)
                GL.CallList(glResources.DLIndexLines);
            GL.PopAttrib();
        }

        /// <summary>
        /// Null or empty segments build nothing. Only display lists are used, so without
        /// display-list support Render draws nothing.
        /// </summary>
        public void Prepare()
        {
            if (segments == null || segments.Count == 0)
                return;
            GL.GlewInit();
            if (!bufferCreated && OpenGLCapabilityChecker.CanUseDisplayLists)
            {
                glResources.DLIndexLines = GL.GenLists(1);
                GL.NewList(glResources.DLIndexLines, ListMode.Compile);
                DrawSegments();
                GL.EndList();
                bufferCreated = true;
            }
        }

        public static void CleanUp()
        {
            lock (resourcesToCleanUp)
            if (resourcesToCleanUp.Count > 0)
            {
                resourcesToCleanUp.ForEach(r =>
                {
                    if (r.DLIndexLines >= 0)
                        GL.DeleteLists(r.DLIndexLines, 1);
                    if (r.VBOLineVertices >= 0)
                        GL.DeleteBuffer(r.VBOLineVertices);
                });
                resourcesToCleanUp.Clear();
            }
        }

        /// <summary>
        /// Two connected segments of 3 points make one strip of 6 vertices and 5 lines;
        /// disconnected, they make two strips of 2 lines each.
        /// </summary>
        private void DrawSegments()
        {
            if (this.SegmentsConnected)
                GL.Begin(BeginMode.LineStrip);
            foreach (ColoredSegment seg in segments)
            {
                if (!this.SegmentsConnected)
                    GL.Begin(BeginMode.LineStrip);
                GL.Color4(seg.Color);
                foreach (Vectorf p in seg.Points)
                    GL.Vertex3(p);
                if (!this.SegmentsConnected)
                    GL.End();
            }
            if (this.SegmentsConnected)
                GL.End();
        }

        /// <summary>
        /// Hands on only the handles that were created (&gt;= 0).
        /// </summary>
        private OpenGLResources GetOpenGLResources()
        {
            OpenGLResources result = new OpenGLResources();
            if (glResources != null)
            {
                if (glResources.DLIndexLines >= 0)
                    result.DisplayListIDs.Add(glResources.DLIndexLines);
                if (glResources.VBOLineVertices >= 0)
                    result.VBOIDs.Add(glResources.VBOLineVertices);
            }
            return result;
        }
    }
}
