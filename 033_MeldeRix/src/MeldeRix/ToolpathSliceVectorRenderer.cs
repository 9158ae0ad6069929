/*
 * Provides the shared drawing for renderers that show tool vectors as colored line segments,
 * visible only while tool vectors are switched on. Subclasses implement GenerateRenderData to emit
 * pairs of points with per-vertex colors. DrawVbo draws those pairs from the vertex and color
 * buffers, and DrawPlainData sends them straight to the GL. UpdateOptions signals a rebuild
 * whenever the rapid-move visibility, vector length or color changes.
 */
using OpenTK.Graphics.OpenGL;
using System.Drawing;

namespace MeldeRix
{
    public abstract class ToolpathSliceVectorRenderer : ToolpathSliceRenderer
    {
        bool m_lastShowRapidMoves;
        double m_lastVectorLength;
        Color m_lastColor;

        public ToolpathSliceVectorRenderer(SlicingToolpathRenderer container, int firstIndex, int lastIndex) : base(container, firstIndex, lastIndex, false)
        {
        }

        protected override bool InternalShouldDraw()
        {
            return container.Parameters.GetshowToolVectors();
        }

        protected override bool UpdateOptions()
        {
            // The old values are compared before they are overwritten, so a change is reported
            // exactly once. Any of the three settings changing forces the data to be built again.
            bool changed = m_lastShowRapidMoves != container.Parameters.GetshowRapidMoves() || m_lastVectorLength != container.Parameters.GetToolVectorLength() || m_lastColor != container.Parameters.GetToolVectorColor();
            m_lastShowRapidMoves = container.Parameters.GetshowRapidMoves();
            m_lastVectorLength = container.Parameters.GetToolVectorLength();
            m_lastColor = container.Parameters.GetToolVectorColor();
            return changed;
        }

        protected override void DrawVbo()
        {
            const uint DrawVboAttribMask = 0x000FFFFF;
            Module1.glPushAttrib(DrawVboAttribMask);

            double lineWidth = container.Parameters.GettoolVectorLineWidth();
            // The effective width is the configured width times the global scale. For example, 2 ×
            // 1.5 gives 3.
            Module1.glLineWidth((float)(container.Parameters.GetLineWidthScale() * lineWidth));

            GL.EnableClientState(ArrayCap.VertexArray);
            GL.EnableClientState(ArrayCap.ColorArray);
            GL.DisableClientState(ArrayCap.NormalArray);

            // Each pointer call records the buffer bound at that moment, so the vertex buffer must
            // be bound before VertexPointer and the color buffer before ColorPointer.
            GL.BindBuffer(BufferTarget.ArrayBuffer, vbo_vertexIndex);
            GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
            GL.BindBuffer(BufferTarget.ArrayBuffer, vbo_colorIndex);
            GL.ColorPointer(3, ColorPointerType.Float, 0, 0);

            // Lines consume the vertices in pairs, which matches the two points each subclass
            // emits per segment.
            GL.DrawArrays(PrimitiveType.Lines, 0, vbo_vertexCount);

            GL.BindBuffer(BufferTarget.ArrayBuffer, 0);

            GL.DisableClientState(ArrayCap.VertexArray);
            GL.DisableClientState(ArrayCap.ColorArray);

            Module1.glPopAttrib();
        }
        
        protected override void DrawPlainData()
        {
            const uint DrawPlainDataAttribMask = 0x000FFFFF;
            Module1.glPushAttrib(DrawPlainDataAttribMask);

            double lineWidth = container.Parameters.GettoolVectorLineWidth();
            Module1.glLineWidth((float)(container.Parameters.GetLineWidthScale() * lineWidth));

            Module1.glBegin((uint)PrimitiveType.Lines);
            RenderDataHandlerToGLColor colorData = new RenderDataHandlerToGLColor();
            RenderDataHandlerToGLVertex vertexData = new RenderDataHandlerToGLVertex();

            int endIndex = container.PositionToStopAfter;
            // The same range clamping as in the other slice renderers: the slice's creation range
            // intersected with the container's start and stop positions.
            int endPosition = System.Math.Min(creation_lastIndex, endIndex);
            int beginIndex = creation_firstIndex;
            int beginPosition = System.Math.Max(container.PositionToStartFrom, beginIndex);

            // Both handlers are passed in, so the subclasses' color-then-vertex calls set each
            // vertex's color.
            GenerateRenderData(beginPosition, endPosition, vertexData, colorData);
            Module1.glEnd();
            Module1.glPopAttrib();
        }
    }
}
