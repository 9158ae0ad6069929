/*
 * Draws wire-cutting moves as lines between the wire's two end positions. Where cutter
 * compensation is active, it adds a short marker at the lower position that points to the
 * compensated side. The marker direction is built from the incoming and outgoing travel directions
 * and the wire holder axis. Coincident earlier moves are skipped so that the incoming direction is
 * defined.
 */
using System;
using System.Drawing;
using MeldeRix.Util;

namespace MeldeRix
{
    public partial class ToolpathSliceWireVectorRenderer : ToolpathSliceVectorRenderer
    {
        public override void GenerateRenderData(int firstIndex, int lastIndex, IRenderDataHandler vertexData, IRenderDataHandler colorData)
        {
            if (!(firstIndex >= FirstIndex && firstIndex <= LastIndex))
                throw new ArgumentOutOfRangeException("firstIndex", "Can only draw within initial range.");

            if (!(lastIndex >= FirstIndex && lastIndex <= LastIndex))
                throw new ArgumentOutOfRangeException("lastIndex", "Can only draw within initial range.");

            Color color = container.Parameters.GetToolVectorColor();
            float red = (float)(color.R / 255.0);
            float green = (float)(color.G / 255.0);
            float blue = (float)(color.B / 255.0);
            float vectorLength = (float)container.Parameters.GetToolVectorLength();

            VerifyOperation verifyOperation = (VerifyOperation)container.Operation;
            // idx is the index before the current move, which is idx + 1. The current move
            // therefore runs over firstIndex..lastIndex inclusive, while idx and idx + 2 serve as
            // the previous and next moves.
            for (int idx = firstIndex - 1; idx + 1 <= lastIndex; ++idx)
            {
                VerifyMove move = verifyOperation[idx + 1];
                // Moves with a lathe matrix are skipped, and so are moves without move data.
                if (move.MoveData.HasValue && move.LatheMatrix == null)
                {
                    if (!container.Parameters.GetshowRapidMoves() && move.Flags.HasFlag(MoveFlags.Rapid))
                        continue;

                    Vectorf toolPosition = ToolpathGeometry.GetPosition(move, container.Operation.OperationInfo, false);
                    Vectorf toolPosition2 = ToolpathGeometry.GetPosition(move, container.Operation.OperationInfo, true);
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(toolPosition.X, toolPosition.Y, toolPosition.Z);
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(toolPosition2.X, toolPosition2.Y, toolPosition2.Z);
                    // The wire line is always drawn. The compensation marker follows only for left
                    // or right compensation.
                    CutterCompensationDir ccDir = move.MoveInfo.Value.ccDir;
                    if (ccDir == CutterCompensationDir.None)
                        continue;

                    int beginIndex = idx;
                    // The marker needs both neighbours inside the range. The first and last moves
                    // of the slice get no marker.
                    if (idx < firstIndex || idx + 2 > lastIndex)
                        continue;

                    VerifyMove nextMove = verifyOperation[idx + 2];
                    // With no movement to the next position the outgoing direction is undefined,
                    // so no marker is drawn.
                    if (MathUtil.IsEq(ToolpathGeometry.GetLength(move, nextMove, verifyOperation.OperationInfo, false), 0f, 1e-5f))
                        continue;

                    VerifyMove prevMove = verifyOperation[idx];
                    if (MathUtil.IsEq(ToolpathGeometry.GetLength(prevMove, move, verifyOperation.OperationInfo, false), 0f, 1e-5f))
                    {
                        // The loop walks back to the nearest earlier move at a different position,
                        // but never past firstIndex. For example, if moves 6 and 7 coincide with
                        // move 8, prevMove becomes move 5.
                        while (beginIndex != firstIndex && MathUtil.IsEq(ToolpathGeometry.GetLength(prevMove, move, verifyOperation.OperationInfo, false), 0f, 1e-5f))
                        {
                            --beginIndex;
                            prevMove = verifyOperation[beginIndex];
                        }
                    }

                    Vectorf wireHolderAxis = new Vectorf(move.MoveData.Value.WireHolderAxis);
                    Vectorf currentDirection = ToolpathGeometry.GetDirection(prevMove, move, true, false);
                    Vectorf nextDirection = ToolpathGeometry.GetDirection(move, nextMove, false, false);
                    // Module1.ahpd combines the two directions with the holder axis. The result is
                    // scaled by a tenth of the vector length, so a length of 20 scales it by 2.
                    Vectorf currentVector = Module1.ahpd(currentDirection, nextDirection, wireHolderAxis);
                    currentVector.MultiplyThis(vectorLength / 10f);

                    // Right compensation flips the vector so that the marker points to the
                    // opposite side from left compensation.
                    if (ccDir == CutterCompensationDir.Right)
                        currentVector.MultiplyThis(-1.0f);

                    Vectorf tipPoint = toolPosition + currentVector;

                    // The shaft runs from the wire position to the tip. Two more lines run from
                    // the tip to the points returned by Module1.ahpe.
                    Tuple<Vectorf, Vectorf> p = Module1.ahpe(toolPosition, tipPoint, wireHolderAxis);
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(toolPosition.X, toolPosition.Y, toolPosition.Z);
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(tipPoint.X, tipPoint.Y, tipPoint.Z);

                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(tipPoint.X, tipPoint.Y, tipPoint.Z);
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(p.Item1.X, p.Item1.Y, p.Item1.Z);

                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(tipPoint.X, tipPoint.Y, tipPoint.Z);
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(p.Item2.X, p.Item2.Y, p.Item2.Z);
                }
            }
        }

        protected override BoundingBoxf CalculateBoundingBox(int firstIndex, int lastIndex)
        {
            BoundingBoxCalculator boundingBoxCalculator = new BoundingBoxCalculator();
            // Both wire end positions of each VerifyMove from firstIndex to lastIndex − 1 go into
            // the box. Entries that are not a VerifyMove are skipped.
            for (int idx = firstIndex; idx < lastIndex; ++idx)
            {
                VerifyMove move = container.Operation[idx] as VerifyMove;
                if (move != null)
                {
                    boundingBoxCalculator.Add(move.GetPosition(true));
                    boundingBoxCalculator.Add(move.GetPosition(false));
                }
            }
            return boundingBoxCalculator.BoundingBox;
        }
    }
}
