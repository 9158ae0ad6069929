/*
 * Draws one slice of a toolpath, covering moves creation_firstIndex to creation_lastIndex of the
 * container's operation, as either line segments or points. ToolpathSliceRenderer.Draw decides
 * each frame whether the slice overlaps the container's visible move window. When the slice lies
 * fully inside that window, it builds a vertex buffer or a display list once and reuses it until
 * UpdateOptions reports a change. Otherwise it streams the moves in immediate mode through
 * DrawPlainData. Subclasses feed the same GenerateRenderData into both a buffer-filling handler
 * and a GL-call handler, so buffer and immediate drawing emit identical geometry. A bounding box
 * is cached per requested range.
 */
using MeldeRix.Graphics;
using MeldeRix.Graphics.OpenGL;
using MeldeRix.OpenGl;
using MeldeRix.RenderControlController.OpenGL;
using MeldeRix.Util;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using GL = OpenTK.Graphics.OpenGL.GL;

namespace MeldeRix
{
    /// <summary>
    /// Base class holding the GL resource bookkeeping; subclasses supply the geometry, the option
    /// tracking and the actual draw calls.
    /// </summary>
    public abstract class ToolpathSliceRenderer
    {
        /// <summary>
        /// Owner that supplies the operation's moves, the visible window
        /// (PositionToStartFrom..PositionToStopAfter), parameters and picking options.
        /// </summary>
        public readonly SlicingToolpathRenderer container;
        /// <summary>
        /// Creation blocks.
        /// These to values specify the block that get read to copied to the open GL buffer
        /// </summary>
        protected int creation_firstIndex;
        /// <summary>
        /// Both indices are inclusive positions in container.Operation; GenerateRenderData and the
        /// range checks treat them as the slice's fixed bounds.
        /// </summary>
        protected int creation_lastIndex;
        /// <summary>
        /// Set once a VBO or a display list holds this slice's geometry; Draw reads them to decide
        /// whether a first build is still needed, and Release clears them.
        /// </summary>
        private bool m_preparedVbo = false;
        private bool m_preparedDisplayList = false;

        /// <summary>
        /// Checked before trying the VBO path; when set, Draw goes straight to the display-list
        /// fallback.
        /// </summary>
        private bool m_vboCrashed = false;
        private bool m_dlCrashed = false;

        // Display list index
        private int gl_listIndex = 0;

        /// <summary>
        /// When true, Draw also allocates a second buffer for per-vertex colors.
        /// </summary>
        protected bool m_useColor;
        /// <summary>
        /// VBO Vertex indices
        /// </summary>
        protected int vbo_vertexCount;
        /// <summary>
        /// GL buffer names; -1 means not yet generated. The color buffer is created once and kept
        /// across rebuilds.
        /// </summary>
        protected int vbo_vertexIndex;
        /// <summary>
        /// VBO Color indices
        /// </summary>
        protected int vbo_colorIndex;

        /// <summary>
        /// Keyed by (first, last, visibleOnly), so a change in the visible window or in the mode
        /// triggers a recomputation.
        /// </summary>
        private ObjectCache<BoundingBoxf, Tuple<int,int,bool>> m_boundingBoxCache = new ObjectCache<BoundingBoxf, Tuple<int, int, bool>>();

        /// <summary>
        /// No GL calls happen here, so a renderer can be constructed before a context is current;
        /// buffers are made lazily on the first Draw.
        /// </summary>
        public ToolpathSliceRenderer(SlicingToolpathRenderer container,  int firstIndex, int lastIndex, bool useColor)
        {
            this.m_useColor = useColor;
            vbo_vertexIndex = -1;
            vbo_colorIndex = -1;

            this.creation_firstIndex = firstIndex;
            this.creation_lastIndex = lastIndex;
            this.container = container;
        }

        /// <summary>
        /// Overlap test: the slice draws if any part of it falls inside the visible window.
        /// Example: slice 100..199 with window 150..300 overlaps, because 199 &gt;= 150 and 100
        /// &lt;= 300.
        /// </summary>
        protected bool ShouldDraw()
        {
            // Both bounds are inclusive, so a slice touching the window at a single index still
            // draws.
            if (creation_lastIndex >= container.PositionToStartFrom
                && creation_firstIndex <= container.PositionToStopAfter)
            {
                return this.InternalShouldDraw();
            }
            return false;
        }

        protected abstract bool InternalShouldDraw();

        protected abstract bool UpdateOptions();

        protected abstract void DrawVbo();

        protected abstract void DrawPlainData();

        protected abstract BoundingBoxf CalculateBoundingBox(int firstIndex, int lastIndex);

        /// <summary>
        /// Stricter than ShouldDraw: buffers are used only when the whole slice is inside the
        /// window and every move up to creation_lastIndex exists. With slice 100..199 and window
        /// 150..300, the test 100 &gt;= 150 fails, so the partly visible slice is drawn from plain
        /// data instead.
        /// </summary>
        protected virtual bool CanUseBuffer(bool isInitialBufferCreated)
        {
            bool isOperationAvailable;
            // While the operation is still growing, a Count of 199 means index 199 does not exist
            // yet, so a slice ending at 199 must not be baked into a buffer.
            if (!container.Operation.IsComplete && container.Operation.Count <= creation_lastIndex)
            {
                isOperationAvailable = false;
            }
            else
            {
                isOperationAvailable = true;
            }
            return creation_firstIndex >= container.PositionToStartFrom
                        && creation_lastIndex <= container.PositionToStopAfter
                        && isOperationAvailable;
        }

        /// <summary>
        /// Must run with a current GL context. It first rebuilds the cached geometry if needed,
        /// then draws with the best available path, inside an edge-offset push/pop pair.
        /// </summary>
        public void Draw()
        {
            if (ShouldDraw())
            {
                bool isBufferCreated;
                // A slice counts as built once either resource exists; that state is passed to
                // CanUseBuffer, which subclasses may treat differently for a first build.
                if (!m_preparedVbo && !m_preparedDisplayList)
                {
                    isBufferCreated = false;
                }
                else
                {
                    isBufferCreated = true;
                }
                bool canUseBuffer = CanUseBuffer(isBufferCreated);
                if (canUseBuffer)
                {
                    // UpdateOptions is called only when a buffer may be used. It stores the
                    // current options, so a change observed here is consumed even when the buffer
                    // already exists.
                    bool optionsChanged = UpdateOptions();
                    if (!isBufferCreated || optionsChanged)
                    {
                        bool vboPrepared = false;
                        if (!m_vboCrashed && OpenGLCapabilitiyChecker.CanUseVBOs)
                        {
                            // Only the vertex buffer is deleted and regenerated; an existing color
                            // buffer name is reused and refilled by PrepareVbo.
                            if (m_preparedVbo)
                            {
                                OpenGLUtilities.SafeDeleteVertexBufferObject(ref vbo_vertexIndex);
                            }
                            GL.GenBuffers(1, out vbo_vertexIndex);
                            // A negative name is treated as a failed generation; vboPrepared stays
                            // false, and the display-list fallback below is tried.
                            bool buffersCreated = vbo_vertexIndex >= 0;
                            if (buffersCreated)
                            {
                                if (m_useColor && vbo_colorIndex == -1)
                                {
                                    GL.GenBuffers(1, out vbo_colorIndex);
                                    buffersCreated = vbo_colorIndex >= 0;
                                }
                                if (buffersCreated)
                                {
                                    PrepareVbo();
                                    m_preparedVbo = true;
                                    vboPrepared = true;
                                }
                            }
                        }
                        if (!vboPrepared && OpenGLCapabilitiyChecker.CanUseDisplayLists)
                        {
                            // The list name is generated once and kept; later rebuilds re-record
                            // into the same list. glGenLists returns 0 when it cannot allocate,
                            // which skips recording.
                            if (gl_listIndex == 0)
                            {
                                gl_listIndex = (int)NativeGl.glGenLists(1);
                            }
                            if (gl_listIndex != 0)
                            {
                                // Everything DrawPlainData issues between glNewList and glEndList
                                // is recorded into the list, so later frames replay it with
                                // glCallList.
                                NativeGl.glNewList((uint)gl_listIndex, 0x1300);
                                DrawPlainData();
                                NativeGl.glEndList();
                                m_preparedDisplayList = true;
                            }
                        }
                    }
                }
                OglEdgeOffset.PushOffset();
                // Preference order is VBO, then display list, then immediate mode. When
                // CanUseBuffer is false, any existing buffers are left untouched but not drawn,
                // since they hold the full slice rather than the visible part.
                if (canUseBuffer)
                {
                    if (m_preparedVbo)
                    {
                        DrawVbo();
                    }
                    else if (m_preparedDisplayList)
                    {
                        NativeGl.glCallList((uint)gl_listIndex);
                    }
                    else
                    {
                        DrawPlainData();
                    }
                }
                else
                {
                    DrawPlainData();
                }
                OglEdgeOffset.PopOffset();
            }
        }

        /// <summary>
        /// Frees whichever GL resources exist and clears the flags, so the next Draw rebuilds from
        /// scratch. It needs the same GL context the resources were made in.
        /// </summary>
        public void Release()
        {
            if (m_preparedVbo)
            {
                OpenGLUtilities.SafeDeleteVertexBufferObject(ref vbo_vertexIndex);
                OpenGLUtilities.SafeDeleteVertexBufferObject(ref vbo_colorIndex);
                m_preparedVbo = false;
            }
            if (m_preparedDisplayList)
            {
                OpenGLUtilities.SafeDeleteDisplayList(ref gl_listIndex);
                m_preparedDisplayList = false;
            }
        }

        /// <summary>
        /// Fills the vertex and color buffers from GenerateRenderData over the full creation range.
        /// Draw has already generated the buffer names it writes into.
        /// </summary>
        public void PrepareVbo()
        {
            // Initial capacity only: two entries per move, e.g. slice 100..199 gives 198.
            int capacity = (creation_lastIndex - creation_firstIndex) * 2;
            using (RenderDataHandlerToBuffer vertexData = new RenderDataHandlerToBuffer(capacity))
            using (RenderDataHandlerToBuffer colorData = new RenderDataHandlerToBuffer(capacity))
            {
                GenerateRenderData(creation_firstIndex, creation_lastIndex, vertexData, colorData);
                // Each vertex is three floats, so 12 floats give 4 vertices; DrawVbo uses this
                // count for DrawArrays.
                this.vbo_vertexCount = vertexData.Buffer.Count / 3;
                OpenGLUtilities.SafeUpdateVertexBufferObjectArrayBuffer<float>(ref this.vbo_vertexIndex, vertexData.Buffer.ToArray<float>());
                OpenGLUtilities.SafeUpdateVertexBufferObjectArrayBuffer<float>(ref this.vbo_colorIndex, colorData.Buffer.ToArray<float>());
                // Unbinds the array buffer so later GL calls don't write into or read from this
                // slice's buffer.
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            }
        }

        /// <summary>
        /// Generates the render data from the given data.
        /// The generated data will include the first and last index.
        /// </summary>
        public abstract void GenerateRenderData(int firstIndex, int lastIndex, IRenderDataHandler vertexData, IRenderDataHandler colorData);

        public int FirstIndex
        {
            get
            {
                return this.creation_firstIndex;
            }
        }

        public int LastIndex
        {
            get
            {
                return this.creation_lastIndex;
            }
        }

        /// <summary>
        /// With visibleOnly, the range is clamped to the visible window: slice 100..199 with window
        /// 150..300 becomes 150..199, and the key is (150,199,true).
        /// </summary>
        public BoundingBoxf GetBoundingBox(bool visibleOnly)
        {
            int firstIndex, lastIndex;
            if (visibleOnly)
            {
                int positionToStartFrom = container.PositionToStartFrom;
                firstIndex = Math.Max(creation_firstIndex, positionToStartFrom);
                int positionToStopAfter = container.PositionToStopAfter;
                lastIndex = Math.Min(creation_lastIndex, positionToStopAfter);
            }
            else
            {
                firstIndex = creation_firstIndex;
                lastIndex = creation_lastIndex;
            }
            Tuple<int, int, bool> key = new Tuple<int,int,bool>(firstIndex, lastIndex, visibleOnly);
            // A cache miss for this key calls the subclass calculation and stores the result under
            // the key; the stored box is returned either way.
            if (!m_boundingBoxCache.HasValueToKey(key))
            {
                m_boundingBoxCache.Update(CalculateBoundingBox(firstIndex, lastIndex), key);
            }
            return m_boundingBoxCache.GetValueOrDefault();
        }
    }

    public partial class ToolpathSliceLinesRenderer : ToolpathSliceRenderer, IPickableToolpathSegment
    {
        private bool m_lastShowRapidMoves;
        
        /// <summary>
        /// One optional polyline per move; moves without geometry hold no value and are skipped.
        /// </summary>
        private IReadOnlyList<Optional<IEnumerable<Vectorf>>> m_lineVertices;
        private LineDisplayAttributes m_lineDisplayAttributes;

        /// <summary>
        /// None unless both IsPicking and IdentifyObject are set; then MovementID when toolpath
        /// positions aren't identified, and FixedSize when they are.
        /// </summary>
        public ToolpathLinePickingPass PickingPass
        {
            get
            {
                if (container.Options.IsPicking && container.Options.IdentifyObject)
                {
                    if (!container.Options.IdentifyToolpathPosition)
                    {
                        return ToolpathLinePickingPass.MovementID;
                    }
                    else
                    {
                        return ToolpathLinePickingPass.FixedSize;
                    }
                }
                else
                {
                    return ToolpathLinePickingPass.None;
                }
            }
        }

        public LineDisplayAttributes DisplayAttributes
        {
            get
            {
                return this.m_lineDisplayAttributes;
            }
        }

        public ToolpathSliceLinesRenderer(SlicingToolpathRenderer container, IReadOnlyList<Optional<IEnumerable<Vectorf>>> lineVertices, int firstIndex, int lastIndex, LineDisplayAttributes lineDisplay)
            : base(container, firstIndex, lastIndex, true)
        {
            this.m_lineVertices = lineVertices;
            this.m_lineDisplayAttributes = lineDisplay;
        }

        /// <summary>
        /// Adds picking rules to the base containment test. A first build happens only outside
        /// picking, so the buffer holds display colors. After that, the buffer is reused except in
        /// FixedSize, which needs a separate color for each move.
        /// </summary>
        protected override bool CanUseBuffer(bool isInitialBufferCreated)
        {
            if (!base.CanUseBuffer(isInitialBufferCreated))
            {
                return false;
            }
            if (!isInitialBufferCreated)
            {
                return PickingPass == ToolpathLinePickingPass.None;
            }
            return PickingPass != ToolpathLinePickingPass.FixedSize;
        }

        protected override bool InternalShouldDraw()
        {
            return true;
        }

        /// <summary>
        /// Reports a change in the show-rapid-moves setting. GenerateRenderData filters rapid
        /// moves, so a change forces Draw to rebuild the buffer.
        /// </summary>
        protected override bool UpdateOptions()
        {
            bool showRapidMoves = container.Parameters.GetshowRapidMoves();
            bool changed = m_lastShowRapidMoves != showRapidMoves;
            m_lastShowRapidMoves = showRapidMoves;
            return changed;
        }

        /// <summary>
        /// Emits each polyline as separate segment pairs. For vertices A, B, C it outputs A,B then
        /// B,C: four vertices, each with a color. Both bounds must lie inside the slice, or
        /// ArgumentOutOfRangeException is thrown, the firstIndex check first.
        /// </summary>
        public override void GenerateRenderData(int firstIndex, int lastIndex, IRenderDataHandler vertexData, IRenderDataHandler colorData)
        {
            IMove move;
            if (firstIndex >= FirstIndex && firstIndex <= LastIndex)
            {
                if (lastIndex >= FirstIndex && lastIndex <= LastIndex)
                {
                    // Starts one past firstIndex, so the polyline for move i is entry i -
                    // FirstIndex - 1. With FirstIndex 10, move 11 reads entry 0.
                    for (int i = firstIndex + 1; i <= lastIndex; i++)
                    {
                        move = container.Operation[i];
                        Optional<IEnumerable<Vectorf>> vertices = m_lineVertices[i - FirstIndex - 1];
                        // Rapid moves are skipped unless showRapidMoves is on; moves without
                        // geometry are always skipped.
                        if (vertices.HasValue 
                            && ((!move.Flags.HasFlag(MoveFlags.Rapid) 
                                    || container.Parameters.GetshowRapidMoves())))
                        {
                            Color lineColor = new Color();
                            ToolpathLinePickingPass pickingPass = this.PickingPass;
                            if (pickingPass != ToolpathLinePickingPass.None)
                            {
                                if (pickingPass != ToolpathLinePickingPass.MovementID)
                                {
                                    if (pickingPass != ToolpathLinePickingPass.FixedSize)
                                    {
                                        // Guards against a picking pass value this method doesn't
                                        // handle.
                                        throw new InvalidOperationException();
                                    }
                                    // FixedSize gives each move its own color from an id combining
                                    // the container's move offset, the move index and a fixed
                                    // constant, so a pick can be traced to one move.
                                    lineColor = OpenGLUtilities.IdToColor(container.MoveIdxOffset + i + 1001);
                                }  
                                else
                                {
                                    // MovementID uses one color for the whole slice, taken from
                                    // the container's picking table.
                                    lineColor = container.PickingColorTable.GetPickingColor(this);
                                }
                            }
                            else
                            {
                                lineColor = m_lineDisplayAttributes.Color;
                            }

                            Vectorf previous = vertices.Value.First<Vectorf>();
                            foreach (Vectorf current in Enumerable.Skip<Vectorf>(vertices.Value, 1))
                            {
                                // GL colors here are floats in 0..1, so byte channels are divided
                                // by 255, e.g. 128 becomes about 0.502.
                                float r = (float)(lineColor.R / 255.0);
                                float g = (float)(lineColor.G / 255.0);
                                float b = (float)(lineColor.B / 255.0);

                                colorData.HandleRenderData(r, g, b);
                                float z = previous.Z;
                                float y = previous.Y;
                                float x = previous.X;
                                vertexData.HandleRenderData(x, y, z);

                                colorData.HandleRenderData(r, g, b);
                                float currentZ = current.Z;
                                float currentY = current.Y;
                                float currentX = current.X;
                                vertexData.HandleRenderData(currentX, currentY, currentZ);
                                previous = current;
                            }
                        }
                    }
                    return;
                }
                throw new ArgumentOutOfRangeException("lastIndex", "Can only draw within initial range.");
            }
            throw new ArgumentOutOfRangeException("firstIndex", "Can only draw within initial range.");
        }

        /// <summary>
        /// Collects every vertex of every polyline in firstIndex..lastIndex-1, reading entry i -
        /// FirstIndex; missing polylines contribute nothing.
        /// </summary>
        protected override BoundingBoxf CalculateBoundingBox(int firstIndex, int lastIndex)
        {
            BoundingBoxCalculator calculator = new BoundingBoxCalculator();
            for (int i = firstIndex; i < lastIndex; i++)
            {
                Optional<IEnumerable<Vectorf>> vertices = m_lineVertices[i - FirstIndex];
                if (vertices.HasValue)
                {
                    foreach (Vectorf vertex in vertices.Value)
                    {
                        calculator.Add(vertex);
                    }
                }
            }
            return calculator.BoundingBox;
        }

        private Color GetLineColor()
        {
            {
                return m_lineDisplayAttributes.Color;
            }
        }

        /// <summary>
        /// The attribute width times the global line-width scale; in any picking pass it is raised
        /// to at least 20. For example, 2 * 1.5 = 3 becomes 20 while picking.
        /// </summary>
        private float GetLineWidth()
        {
            float width;
            width = (float)(m_lineDisplayAttributes.LineWidth * container.Parameters.GetLineWidthScale());
            return (PickingPass == ToolpathLinePickingPass.None)
                ? width
                : Math.Max(width, 20);
        }
    }

    /// <summary>
    /// Renders one point per move in a fixed color, only while the showPoints parameter is on.
    /// </summary>
    public class ToolpathSlicePointsRenderer : ToolpathSliceRenderer
    {
        /// <summary>
        /// Fixed RGB color shared by all points, with components already in 0..1.
        /// </summary>
        public static readonly float[] PointColor = new float[] { 0f, 1f, 1f };
        private bool m_lastShowRapidMoves;
        private IReadOnlyList<Optional<Vectorf>> m_points;

        public ToolpathSlicePointsRenderer(SlicingToolpathRenderer container, IReadOnlyList<Optional<Vectorf>> points, int firstIndex, int lastIndex)
            : base(container, firstIndex, lastIndex , false)
        {
            this.m_points = points;
        }

        protected override bool InternalShouldDraw()
        {
            return container.Parameters.GetshowPoints();
        }

        /// <summary>
        /// Same rapid-move tracking as the line renderer: a change in the setting forces a rebuild,
        /// because filtered rapid points would otherwise stay baked in.
        /// </summary>
        protected override bool UpdateOptions()
        {
            bool changed = m_lastShowRapidMoves != container.Parameters.GetshowRapidMoves();
            m_lastShowRapidMoves = container.Parameters.GetshowRapidMoves();
            return changed;
        }

        /// <summary>
        /// The attribute push/pop restores the point size and other state afterwards. Each buffer
        /// is bound just before its pointer call, because that call captures whichever array buffer
        /// is currently bound.
        /// </summary>
        protected override void DrawVbo()
        {
            NativeGl.glPushAttrib(0xfffff);
            GL.EnableClientState(ArrayCap.VertexArray);
            GL.EnableClientState(ArrayCap.ColorArray);
            GL.DisableClientState(ArrayCap.NormalArray);
            double pointWidth = container.Parameters.GetBackplotPointWidth();
            NativeGl.glPointSize((float)(container.Parameters.GetLineWidthScale() * pointWidth));
            GL.BindBuffer(BufferTarget.ArrayBuffer, vbo_vertexIndex);
            GL.VertexPointer(3, VertexPointerType.Float, 0, IntPtr.Zero);
            GL.BindBuffer(BufferTarget.ArrayBuffer, vbo_colorIndex);
            GL.ColorPointer(3, ColorPointerType.Float, 0, IntPtr.Zero);
            GL.DrawArrays(PrimitiveType.Points, 0, vbo_vertexCount);
            GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            GL.DisableClientState(ArrayCap.VertexArray);
            GL.DisableClientState(ArrayCap.ColorArray);
            NativeGl.glPopAttrib();
        }

        /// <summary>
        /// Immediate-mode path used for display-list recording and for partially visible slices.
        /// Clamping to the visible window draws only the shown part, e.g. slice 100..199 with
        /// window 150..300 draws 150..199.
        /// </summary>
        protected override void DrawPlainData()
        {
            NativeGl.glPushAttrib(0xfffff);
            double pointWidth = container.Parameters.GetBackplotPointWidth();
            NativeGl.glPointSize((float)(container.Parameters.GetLineWidthScale() * pointWidth));
            NativeGl.glBegin(0);
            // These handlers forward each emitted triple straight to GL color and vertex calls
            // inside the glBegin/glEnd pair.
            RenderDataHandlerToGLColor colorData = new RenderDataHandlerToGLColor();
            RenderDataHandlerToGLVertex vertexData = new RenderDataHandlerToGLVertex();
            int positionToStopAfter = container.PositionToStopAfter;
            int lastIndex = Math.Min(creation_lastIndex, positionToStopAfter);
            int creationFirstIndex = creation_firstIndex;
            int firstIndex = Math.Max(container.PositionToStartFrom, creationFirstIndex);
            GenerateRenderData(firstIndex, lastIndex, vertexData, colorData);
            NativeGl.glEnd();
            NativeGl.glPopAttrib();
        }

        /// <summary>
        /// Both bounds are inclusive: each move with a point, and not a hidden rapid move, emits
        /// one color and one vertex. Bounds outside the slice throw ArgumentOutOfRangeException.
        /// </summary>
        public override void GenerateRenderData(int firstIndex, int lastIndex, IRenderDataHandler vertexData, IRenderDataHandler colorData)
        {
            if (firstIndex >= FirstIndex && firstIndex <= LastIndex)
            {
                if (lastIndex >= FirstIndex && lastIndex <= LastIndex)
                {
                    for (int i = firstIndex; i <= lastIndex; i++)
                    {
                        IMove move = this.container.Operation[i];
                        Optional<Vectorf> point = m_points[i - FirstIndex];
                        if (point.HasValue)
                        {
                            if (!move.Flags.HasFlag(MoveFlags.Rapid) || container.Parameters.GetshowRapidMoves())
                            {
                                Vectorf pointPolygon = point.Value;
                                colorData.HandleRenderData(PointColor[0], PointColor[1], PointColor[2]);
                                float z = pointPolygon.Z;
                                float y = pointPolygon.Y;
                                float x = pointPolygon.X;
                                vertexData.HandleRenderData(x, y, z);
                            }
                        }
                    }
                    return;
                }
                throw new ArgumentOutOfRangeException("lastIndex", "Can only draw within initial range.");
            }
            throw new ArgumentOutOfRangeException("firstIndex", "Can only draw within initial range.");
        }

        /// <summary>
        /// Adds the point of each move in firstIndex..lastIndex-1; a missing point adds its type's
        /// default value.
        /// </summary>
        protected override BoundingBoxf CalculateBoundingBox(int firstIndex, int lastIndex)
        {
            BoundingBoxCalculator calculator = new BoundingBoxCalculator();
            for (int i = firstIndex; i < lastIndex; i++)
            {
                Optional<Vectorf> point = m_points[i - FirstIndex];
                calculator.Add(point.GetValueOrDefault());
            }
            return calculator.BoundingBox;
        }
    }

    /// <summary>
    /// Direct P/Invoke bindings to the system OpenGL library, used here for display lists, the
    /// attribute stack, point size and immediate mode.
    /// </summary>
    internal static class NativeGl
    {
        [DllImport("opengl32.dll")]
        public static extern uint glGenLists(int range);

        [DllImport("opengl32.dll")]
        public static extern void glNewList(uint list, uint mode);

        [DllImport("opengl32.dll")]
        public static extern void glEndList();

        [DllImport("opengl32.dll")]
        public static extern void glCallList(uint list);

        [DllImport("opengl32.dll")]
        public static extern void glPushAttrib(uint mask);

        [DllImport("opengl32.dll")]
        public static extern void glPopAttrib();

        [DllImport("opengl32.dll")]
        public static extern void glPointSize(float size);

        [DllImport("opengl32.dll")]
        public static extern void glBegin(uint mode);

        [DllImport("opengl32.dll")]
        public static extern void glEnd();
    }
}
