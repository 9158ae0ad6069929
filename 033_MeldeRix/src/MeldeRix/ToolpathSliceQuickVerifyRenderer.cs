/*
 * Draws the area swept by the tool along one slice of a verify operation as filled triangles in a
 * single tool-vector color. Each pair of consecutive moves produces a strip that depends on the
 * tool type: milling and block-drill moves go through DrawMillingPath, and wire moves become quads
 * between the two wire positions. GenerateRenderData produces the vertices, and the same vertices
 * are either uploaded to a vertex buffer and drawn by DrawVbo or sent to the GL directly by
 * DrawPlainData. UpdateOptions tells the base class when the rapid-move setting has changed, so
 * that the data is built again.
 */
using MeldeRix.Util;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MeldeRix
{
    public partial class ToolpathSliceQuickVerifyRenderer : ToolpathSliceRenderer
    {
        private ToolWithMetaData m_tool;
        bool m_lastShowRapidMoves;

        public ToolpathSliceQuickVerifyRenderer(SlicingToolpathRenderer container, ITool tool, int firstIndex, int lastIndex)
            : base(container, firstIndex, lastIndex, false)
        {
            // The cast throws InvalidCastException for any ITool that is not a ToolWithMetaData,
            // so only such tools can be passed in.
            m_tool = (ToolWithMetaData)tool;
        }


        protected override bool InternalShouldDraw()
        {
            return container.Parameters.GetshowQuickVerify();
        }


        protected override bool UpdateOptions()
        {
            // The stored value starts as false, so the first call reports a change whenever rapid
            // moves are shown.
            bool changed = (m_lastShowRapidMoves != container.Parameters.GetshowRapidMoves());
            m_lastShowRapidMoves = container.Parameters.GetshowRapidMoves();
            return changed;
        }


        protected override void DrawVbo()
        {
            // The pushed attribute bits cover the color, enable and polygon state that is changed
            // below, and glPopAttrib puts that state back afterwards.
            const uint DrawVboAttribMask = 0x000FFFFF;
            Module1.glPushAttrib(DrawVboAttribMask);
            // Culling is off so that the swept surfaces are visible from either side.
            Module1.glDisable((uint)EnableCap.CullFace);
            GL.EnableClientState(ArrayCap.VertexArray);
            GL.DisableClientState(ArrayCap.NormalArray);
            GL.DisableClientState(ArrayCap.ColorArray);
            GL.BindBuffer(BufferTarget.ArrayBuffer, vbo_vertexIndex);
            GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
            Color newToolVectorColor = container.Parameters.GetToolVectorColor();
            // A single current color is used for all triangles, so the color array is disabled
            // above and no color buffer is bound.
            Module1.glColor3ub(newToolVectorColor.R, newToolVectorColor.G, newToolVectorColor.B);
            GL.DrawArrays(PrimitiveType.Triangles, 0, vbo_vertexCount);
            GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            Module1.glPopAttrib();
        }


        protected override void DrawPlainData()
        {
            const uint DrawPlainDataAttribMask = 0x000FFFFF;
            Module1.glPushAttrib(DrawPlainDataAttribMask);
            Module1.glDisable((uint)EnableCap.CullFace);
            Module1.glBegin((uint)PrimitiveType.Triangles);
            Color newToolVectorColor = container.Parameters.GetToolVectorColor();
            Module1.glColor3ub(newToolVectorColor.R, newToolVectorColor.G, newToolVectorColor.B);
            RenderDataHandlerToGLVertex vertexData = new RenderDataHandlerToGLVertex();
            int endIndex = container.PositionToStopAfter;
            // The range drawn is the overlap of this slice's creation range and the container's
            // playback window. For example, a creation range of 10..20 with a start of 12 and a
            // stop of 30 draws 12..20.
            int endPosition = System.Math.Min(creation_lastIndex, endIndex);
            int beginIndex = creation_firstIndex;
            int beginPosition = System.Math.Max(container.PositionToStartFrom, beginIndex);
            // No color handler is passed because the color is set once above and
            // GenerateRenderData never uses it.
            GenerateRenderData(beginPosition, endPosition, vertexData, null);
            Module1.glEnd();
            Module1.glPopAttrib();
        }


        public override void GenerateRenderData(int firstIndex, int lastIndex, IRenderDataHandler vertexData, IRenderDataHandler colorData)
        {
            // Both ends must lie inside the slice's range, otherwise an
            // ArgumentOutOfRangeException is thrown before any vertex is emitted.
            if (!(firstIndex >= FirstIndex && firstIndex <= LastIndex))
                throw new ArgumentOutOfRangeException("firstIndex", "Can only draw within initial range.");

            if (!(lastIndex >= FirstIndex && lastIndex <= LastIndex))
                throw new ArgumentOutOfRangeException("lastIndex", "Can only draw within initial range.");

            VerifyOperation verifyOperation = (VerifyOperation)container.Operation;
            // Each step draws the segment from move idx to move idx+1, so lastIndex is used only
            // as an end point. For firstIndex 3 and lastIndex 5, the segments drawn are 3→4 and
            // 4→5.
            for (int idx = firstIndex; idx < lastIndex; ++idx)
            {
                VerifyMove from = verifyOperation[idx];
                VerifyMove to = verifyOperation[idx + 1];
                // Both ends need move data. A segment is skipped when its destination move is
                // flagged rapid, unless rapid moves are shown.
                if (from.MoveData.HasValue && to.MoveData.HasValue && (!(to.Flags.HasFlag(MoveFlags.Rapid)) || container.Parameters.GetshowRapidMoves()))
                {
                    if (m_tool.Type == UBVSToolType.Milling)
                    {
                        // A plain milling tool is drawn with a zero holder offset. Block-drill
                        // tools use their own offset instead.
                        Point2d<float> holderOffset = new Point2d<float>();
                        Tool mill = m_tool.aTool;
                        DrawMillingPath(from, to, mill, holderOffset, vertexData, false);
                    }
                    else if (m_tool.Type == UBVSToolType.BlockDrill)
                    {
                        foreach (KeyValuePair<int, BlockDrillTool> blockDrill in m_tool.BlockDrillTools)
                        {
                            // Only the drills that are active on the starting move are swept, each
                            // with its own tool and offset, so one segment can yield several
                            // strips.
                            if (from.ActiveBlockDrills.Contains(blockDrill.Key))
                            {
                                BlockDrillTool blockDrillTool = blockDrill.Value;
                                DrawMillingPath(from, to, blockDrillTool.Tool, blockDrillTool.Offset, vertexData, false);
                            }
                        }
                    }
                    else if (m_tool.Type == UBVSToolType.Wire)
                    {
                        DrawWirePath(from, to, vertexData, false);
                    }
                }
            }
        }


        protected override BoundingBoxf CalculateBoundingBox(int firstIndex, int lastIndex)
        {
            BoundingBoxf boundingBox = new BoundingBoxf();
            return boundingBox;
        }


        private void DrawWirePath(VerifyMove from, VerifyMove to, IRenderDataHandler vertexData, bool sameMove)
        {
            VerifyMoveInterpolator interpolator = new VerifyMoveInterpolator(from, to, sameMove);
            // Straight moves are drawn as one quad. Arcs are split into as many segments as the
            // interpolator needs for the configured tolerance.
            int numSegments = 1;
            if (to.Flags.HasFlag(MoveFlags.Arc))
            {
                numSegments = interpolator.GetNumArcSegments(container.Parameters.GetArcInterpolationTolerance());
            }
            VerifyMove beginMove = from;
            List<VerifyMove> interpolatedMoves = interpolator.GetInterpolatedMoves(numSegments);
            foreach (VerifyMove move in interpolatedMoves)
            {
                OperationInfo opInfo = container.Operation.OperationInfo;
                // The false and true positions of a move are the two ends of the wire. The four
                // points span the quad from the previous interpolated move to the current one.
                Vectorf firstPoint = ToolpathGeometry.GetPosition(beginMove, opInfo, false);
                Vectorf secondPoint = ToolpathGeometry.GetPosition(beginMove, opInfo, true);
                Vectorf thirdPoint = ToolpathGeometry.GetPosition(move, opInfo, false);
                Vectorf fourthPoint = ToolpathGeometry.GetPosition(move, opInfo, true);
                // The quad is emitted as two triangles, (first, third, second) and (third, fourth,
                // second), which share the edge from the third point to the second.
                vertexData.HandleRenderData(firstPoint.X, firstPoint.Y, firstPoint.Z);
                vertexData.HandleRenderData(thirdPoint.X, thirdPoint.Y, thirdPoint.Z);
                vertexData.HandleRenderData(secondPoint.X, secondPoint.Y, secondPoint.Z);
                vertexData.HandleRenderData(thirdPoint.X, thirdPoint.Y, thirdPoint.Z);
                vertexData.HandleRenderData(fourthPoint.X, fourthPoint.Y, fourthPoint.Z);
                vertexData.HandleRenderData(secondPoint.X, secondPoint.Y, secondPoint.Z);
                // The next quad starts where this one ended, so the strips join without gaps.
                beginMove = move;
            }
        }

        private void DrawMillingCircle(Vectorf circleCenter, Vectorf circleNormal, float toolRadius, int numSegments, IRenderDataHandler vertexLineData)
        {
            Vectorf startPt;
            Vectorf currentPt;
            Vectorf orthoNormal;
            // This is the length of the normal's XY part. (ny, -nx, 0) divided by it is a unit
            // vector perpendicular to the normal, because the dot product nx·ny − ny·nx is 0.
            float magnitude = (float)Math.Sqrt(circleNormal.X * circleNormal.X + circleNormal.Y * circleNormal.Y);
            if (MathUtil.IsEq(magnitude, 0f))
            {
                // case where circle normal is (0,0,1)
                orthoNormal = new Vectorf(1f, 0f, 0f);
            }
            else
            {
                orthoNormal = new Vectorf(circleNormal.Y / magnitude, -1.0f * circleNormal.X / magnitude, 0.0f);
            }
            // Scaling by the radius turns the perpendicular into the offset from the center to a
            // point on the rim.
            orthoNormal.MultiplyThis(toolRadius);
            TransformationMatrixManaged tm = new TransformationMatrixManaged();
            // A rotation by 2π/numSegments about the normal through the center. For example, 8
            // segments give 45° steps.
            TransformationMatrixManaged.Create3dRotation(tm, circleNormal, circleCenter, 2.0f * (float)Math.PI / (float)numSegments, AngleUnit.ANGLE_UNITS_RAD);
            startPt = circleCenter + orthoNormal;
            currentPt = new Vectorf(startPt);
            // Each step rotates the rim point and emits one wedge (center, previous rim point, new
            // rim point). 8 segments therefore produce 8 triangles, or 24 vertices, covering the
            // disc.
            for (int i = 0; i < numSegments; ++i)
            {
                currentPt.TransformPoint(tm);
                vertexLineData.HandleRenderData(circleCenter.X, circleCenter.Y, circleCenter.Z);
                vertexLineData.HandleRenderData(startPt.X, startPt.Y, startPt.Z);
                vertexLineData.HandleRenderData(currentPt.X, currentPt.Y, currentPt.Z);
                // The new rim point becomes the start of the next wedge.
                startPt.X = currentPt.X;
                startPt.Y = currentPt.Y;
                startPt.Z = currentPt.Z;
            }
        }

        private bool DrawMillingArea(Vectorf firstPoint, Vectorf secondPoint, Vectorf toolNormal, float toolRadius, IRenderDataHandler vertexLineData)
        {
            Vectorf orthoPlaneNormal = secondPoint - firstPoint;
            orthoPlaneNormal.Normalize();
            // The cross product of the tool axis and the travel direction points sideways across
            // the cut. For an axis of (0,0,1) and travel along +X, it gives (0,1,0).
            Vectorf radialDirection = Vectorf.CrossProduct(toolNormal, orthoPlaneNormal);
            // When the travel is along the tool axis the cross product is near zero and no side
            // direction exists, so nothing is emitted and false is returned.
            if (MathUtil.IsEq(radialDirection.LengthSq, 0.0f, 0.001f))
                return false; // case where toolNormal and travel direction are equal.

            radialDirection.Normalize();
            radialDirection.MultiplyThis(toolRadius);

            // The four corners form a rectangle, 2·toolRadius wide, swept from the first point to
            // the second. It is emitted as the two triangles (start1, start2, end2) and (start1,
            // end2, end1).
            Vectorf start1 = firstPoint + radialDirection;
            Vectorf start2 = firstPoint - radialDirection;
            Vectorf end2 = secondPoint - radialDirection;
            Vectorf end1 = secondPoint + radialDirection;
            vertexLineData.HandleRenderData(start1.X, start1.Y, start1.Z);
            vertexLineData.HandleRenderData(start2.X, start2.Y, start2.Z);
            vertexLineData.HandleRenderData(end2.X, end2.Y, end2.Z);

            vertexLineData.HandleRenderData(start1.X, start1.Y, start1.Z);
            vertexLineData.HandleRenderData(end2.X, end2.Y, end2.Z);
            vertexLineData.HandleRenderData(end1.X, end1.Y, end1.Z);

            return true;
        }
    }
}
