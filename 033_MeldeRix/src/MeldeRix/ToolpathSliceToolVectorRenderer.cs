/*
 * Draws each move's tool orientation as a line of fixed length from the tool position, with the
 * color taken from the parameters. Positions and orientations come from m_pointsAndOrientations.
 * Each index emits a pair of points for the line primitives drawn by the base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MeldeRix.Util;

namespace MeldeRix
{
    public partial class ToolpathSliceToolVectorRenderer : ToolpathSliceVectorRenderer
    {
        /// <summary>
        /// Indexed relative to FirstIndex. Item1 is the tool position and Item2 is the tool
        /// direction. An entry without a value draws nothing.
        /// </summary>
        private IReadOnlyList<Optional<(Vectorf, Vectorf)>> m_pointsAndOrientations;

        public override void GenerateRenderData(int firstIndex, int lastIndex, IRenderDataHandler vertexData, IRenderDataHandler colorData)
        {
            if (!(firstIndex >= FirstIndex && firstIndex <= LastIndex))
                throw new ArgumentOutOfRangeException("firstIndex", "Can only draw within initial range.");

            if (!(lastIndex >= FirstIndex && lastIndex <= LastIndex))
                throw new ArgumentOutOfRangeException("lastIndex", "Can only draw within initial range.");

            Color color = container.Parameters.GetToolVectorColor();
            // The byte channels are mapped to 0..1 floats. For example, R = 255 gives 1.0 and 128
            // gives about 0.502.
            float red = (float)(color.R / 255.0);
            float green = (float)(color.G / 255.0);
            float blue = (float)(color.B / 255.0);
            float vectorLength = (float)container.Parameters.GetToolVectorLength();

            // Unlike the path renderers, each index draws its own vector, so lastIndex itself is
            // included.
            for (int idx = firstIndex; idx <= lastIndex; ++idx)
            {
                Optional<(Vectorf, Vectorf)> vectors = m_pointsAndOrientations[idx - FirstIndex];
                if (vectors.HasValue)
                {
                    // Rapid moves are left out when the parameters hide them.
                    if (!container.Parameters.GetshowRapidMoves() && container.Operation[idx].Flags.HasFlag(MoveFlags.Rapid))
                        continue;

                    Vectorf toolPosition = vectors.Value.Item1;
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(toolPosition.X, toolPosition.Y, toolPosition.Z);
                    Vectorf toolVector = vectors.Value.Item2;
                    // The direction is normalized before it is scaled, so every drawn vector has
                    // the configured length whatever its stored size. A position of (0,0,0) with
                    // direction (0,0,2) and length 10 gives a tip at (0,0,10).
                    toolVector.Normalize();
                    toolVector.MultiplyThis(vectorLength);
                    Vectorf toolOutwards = toolPosition + toolVector;
                    colorData.HandleRenderData(red, green, blue);
                    vertexData.HandleRenderData(toolOutwards.X, toolOutwards.Y, toolOutwards.Z);
                }
            }
        }

        protected override BoundingBoxf CalculateBoundingBox(int firstIndex, int lastIndex)
        {
            BoundingBoxCalculator boundingBoxCalculator = new BoundingBoxCalculator();
            // This loop covers firstIndex up to lastIndex − 1 and adds both the position and the
            // drawn tip of each vector.
            for (int idx = firstIndex; idx < lastIndex; ++idx)
            {
                Optional<(Vectorf, Vectorf)> vectors = m_pointsAndOrientations[idx - FirstIndex];
                if (vectors.HasValue)
                {
                    boundingBoxCalculator.Add(vectors.Value.Item1);
                    // The second item is a direction, not a point, so the drawn vector tip is
                    // added to the box instead.
                    Vectorf toolVector = vectors.Value.Item2;
                    toolVector.Normalize();
                    toolVector.MultiplyThis((float)container.Parameters.GetToolVectorLength());
                    boundingBoxCalculator.Add(vectors.Value.Item1 + toolVector);
                }
            }
            return boundingBoxCalculator.BoundingBox;
        }
    }
}
