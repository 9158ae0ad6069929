/*
 * Builds a machine move that covers only the stretch between a start fraction and an end fraction
 * of a source move. GetInterpolatedMove maps the fractions to segment indices by segment count,
 * keeps the whole segments in between and builds one closing segment via Module1.xty.
 * GetRTCPInterpolatedMove instead takes the segments up to each fraction from GetSegmentsToFactor
 * and keeps those beyond the start. Both copy the source move's flags and command lists onto the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Util = MeldeRix.Util;

namespace MeldeRix
{
    /// <summary>
    /// Interpolator of machine moves.
    /// </summary>
    public partial class MachineMoveInterpolator
    {
        /// <summary>
        /// Create new object.
        /// </summary>
        /// <param name="previousMove">Preceeding <see cref="MachineMove"/> containing <see cref="MachineMoveSegment"/> axis values.</param>
        /// <param name="move">The <see cref="MachineMove"/> containing <see cref="MachineMoveSegment"/> axis values.</param>
        public MachineMoveInterpolator(MachineMove previousMove, MachineMove move)
        {
            // TOLERANCE is the slack allowed whenever a scaled index or fraction is compared with
            // a segment boundary.
            TOLERANCE = 0.0001f;
            m_previousMove = previousMove;
            m_move = move;
        }

        /// <summary>
        /// Get the interpolated move.
        /// </summary>
        /// <param name="fromFactor">Lower limite given as a factor.</param>
        /// <param name="factor">Upper limit given as a factor.</param>
        public MachineMove GetInterpolatedMove(float fromFactor, float factor)
        {
            // An end of 0 or above 1, or a start below 0 or past the end, throws
            // ArgumentOutOfRangeException.
            if (factor <= 0 || factor > 1)
                throw new ArgumentOutOfRangeException("toFactor");
            if (fromFactor < 0 || fromFactor > factor)
                throw new ArgumentOutOfRangeException("fromFactor");

            // The full range returns the stored move instance itself, not a copy.
            if (fromFactor == 0 && factor == 1)
                return m_move;

            int fromSegmentIndex, toSegmentIndex, toFactorIndex;
            List<MachineMoveSegment> segments = new List<MachineMoveSegment>((int)Math.Ceiling(m_move.Segments.Count * ((double)factor - fromFactor)) + 1);

            double fromSegmentIndexDouble = m_move.Segments.Count * fromFactor;
            // A scaled start within TOLERANCE of a whole number is snapped to it. For example,
            // 1.99999 on 4 segments gives index 2 rather than 1.
            if (Util.MathUtil.IsEq((float)fromSegmentIndexDouble, (float)Math.Round(fromSegmentIndexDouble), TOLERANCE))
                fromSegmentIndex = (int)Math.Round(fromSegmentIndexDouble);
            else
                fromSegmentIndex = (int)Math.Floor(fromSegmentIndexDouble);

            toSegmentIndex = fromSegmentIndex;

            // If fromPos is max for a segment and the move has multiple segments, the toPos is the start
            // of the next segment, having a factor that equals the fromPos we do not want that toPos to be
            // accounted for when calculating the toFactor index below.
            if (Util.MathUtil.IsEq((float)((fromSegmentIndex + 1d) / m_move.Segments.Count), fromFactor, TOLERANCE))
                toSegmentIndex = fromSegmentIndex + 1;

            double toFactorDouble = m_move.Segments.Count * factor;
            // The end is snapped the same way and counts the whole segments before the end: 4
            // segments with an end of 0.6 give 2.4, which is floored to 2.
            if (Util.MathUtil.IsEq((float)toFactorDouble, (float)Math.Round(toFactorDouble), TOLERANCE))
                toFactorIndex = (int)Math.Round(toFactorDouble);
            else
                toFactorIndex = (int)Math.Floor(toFactorDouble);

            // Copies the segments from the start index up to, but not including, the end index;
            // for 0 to 0.6 on 4 segments these are segments 0 and 1.
            for (; toSegmentIndex < toFactorIndex; toSegmentIndex++)
                segments.Add(m_move.Segments[toSegmentIndex]);

            // When the end falls inside a segment, a new closing segment is built from the last
            // whole segment and the next one.
            if (!Util.MathUtil.IsEq((float)((double)toFactorIndex / m_move.Segments.Count), factor, TOLERANCE))
            {
                MachineMoveSegment fromSegment;
                int i = toFactorIndex - 1;
                // An end inside the first segment blends from the last segment of the previous
                // move; the first move, which has none, starts at its own first segment.
                if (i < 0)
                    fromSegment = m_previousMove != null ? m_previousMove.Segments.Last() : m_move.Segments[0];
                else
                    fromSegment = m_move.Segments[i];

                MachineMoveSegment toSegment = m_move.Segments[i + 1];

                double scaledFactor = (double)m_move.Segments.Count * factor;

                // factorInSegment is the fractional part of the scaled end. For 2.4, Ceiling gives
                // 3, so the value is 2.4 - 2 = 0.4, and this goes to Module1.xty along with the
                // axis values of segments 1 and 2.
                float factorInSegment = (float)(scaledFactor - ((int)Math.Ceiling((double)m_move.Segments.Count * factor) - 1d));
                var fromSegmentAxisValues = fromSegment.AxisValues;
                var toSegmentAxisValues = toSegment.AxisValues;
                var axisValues = global::Module1.xty(fromSegmentAxisValues, toSegmentAxisValues, factorInSegment);
                MachineMoveSegment segment = new MachineMoveSegment(axisValues);
                segments.Add(segment);
            }
            else if (segments.Count == 0)
            {
                // Reached when the end lies on a boundary and no whole segment was copied. For
                // example, with start and end both at 0.5 on 4 segments, both indices are 2, so
                // segment 1, which ends there, is returned alone.
                int i = toFactorIndex - 1;
                MachineMoveSegment fromSegment;
                if (i < 0)
                    fromSegment = m_previousMove != null ? m_previousMove.Segments.Last() : m_move.Segments[0];
                else
                    fromSegment = m_move.Segments[i];

                segments.Add(fromSegment);
            }

            MachineMove move;
            if (m_move.MoveInfo.HasValue)
            {
                move = new MachineMove(m_move.MoveInfo.Value, segments, m_move.Flags);

            }
            else
            {
                move = new MachineMove(segments, m_move.Flags);
            }

            // Carries the source move's per-move settings over, so the partial move holds the same
            // rapid, unchecked-axis, ignored-collision and thread values.
            move.RapidSpindleAxes = m_move.RapidSpindleAxes;
            move.RapidStreams = m_move.RapidStreams;
            move.UncheckedAxes = m_move.UncheckedAxes;
            move.IgnoredCollisionPairsCommands = m_move.IgnoredCollisionPairsCommands;
            move.ThreadCommands = m_move.ThreadCommands;

            return move;
        }

        public MachineMove GetRTCPInterpolatedMove(float fromFactor, float toFactor, ISimulationWithRTCPSupport simulation)
        {
            if (toFactor <= 0 || toFactor > 1)
                throw new ArgumentOutOfRangeException("toFactor");

            if (fromFactor < 0 || fromFactor > toFactor)
                throw new ArgumentOutOfRangeException("fromFactor");

            if (fromFactor == 0 && toFactor == 1)
                return m_move;

            List<MachineMoveSegment> fromSegments = null;
            // A start of 0 needs no GetSegmentsToFactor call. If a previous move exists, its last
            // axis values become a zero-duration, zero-length segment; otherwise fromSegments
            // stays null.
            if (fromFactor == 0)
            {
                if (m_previousMove != null)
                {
                    var seg = new MachineMoveSegment(m_previousMove.Segments.Last().AxisValues);
                    seg.Duration = TimeSpan.FromMilliseconds(0);
                    seg.MaxLength = 0;
                    fromSegments = new List<MachineMoveSegment>();
                    fromSegments.Add(seg);
                }
            }
            else
            {
                fromSegments = GetSegmentsToFactor(fromFactor, simulation);
            }

            var toSegments = GetSegmentsToFactor(toFactor, simulation);

            // A null fromSegments is only possible with a start of 0, which is exactly the case
            // where GetOnlySegmentsBetweenFactors does not read it.
            var segments = GetOnlySegmentsBetweenFactors(fromFactor, fromSegments, toSegments);

            MachineMove move;

            if (m_move.MoveInfo.HasValue)
            {
                move = new MachineMove(m_move.MoveInfo.Value, segments, m_move.Flags);
            }
            else
            {
                move = new MachineMove(segments, m_move.Flags);
            }

            move.RapidSpindleAxes = m_move.RapidSpindleAxes;
            move.RapidStreams = m_move.RapidStreams;
            move.UncheckedAxes = m_move.UncheckedAxes;
            move.IgnoredCollisionPairsCommands = m_move.IgnoredCollisionPairsCommands;
            move.ThreadCommands = m_move.ThreadCommands;

            return move;
        }

        #region Member variables
        private float TOLERANCE;



        MachineMove m_previousMove;
        MachineMove m_move;
        #endregion Member variables

        /// <summary>
        /// Walks forward from *toSegmentIndex, adding each segment's MaxLength to
        /// *lengthBeforeMoveToBeAdded and collecting each segment until the next one would reach
        /// fromLength. With lengths 2, 3, 4, index 0, a running length of 0 and fromLength 4,
        /// segment 0 is added because 0+2 &lt; 4. Segment 1 then stops the walk because 2+3 &gt;=
        /// 4, leaving index 1 and length 2.
        /// </summary>
        private unsafe void CalculateToSegmentIndexAndData(int* toSegmentIndex, double* lengthBeforeMoveToBeAdded, List<MachineMoveSegment> segments, double fromLength)
        {
            if (*toSegmentIndex < m_move.Segments.Count)
            {
                do
                {
                    var segment = m_move.Segments[*toSegmentIndex];

                    if (segment.MaxLength + *lengthBeforeMoveToBeAdded >= fromLength)
                        break;

                    double toSegmentLength = (double)segment.MaxLength;
                    *lengthBeforeMoveToBeAdded += toSegmentLength;

                    if (!segments.Contains(m_move.Segments[*toSegmentIndex]))
                        segments.Add(m_move.Segments[*toSegmentIndex]);

                    (*toSegmentIndex)++;
                }
                while (*toSegmentIndex < m_move.Segments.Count);
            }
        }

        /// <summary>
        /// Adds every segment's Duration and MaxLength onto the values already behind the pointers
        /// without resetting them, so the caller's starting values are included in the totals. An
        /// empty move leaves both values unchanged.
        /// </summary>
        private unsafe void GetTotalDurationAndLength(TimeSpan* moveDuration, double* moveLength)
        {
            int i = 0;
            if (0 < m_move.Segments.Count)
            {
                do
                {
                    MachineMoveSegment machineMoveSegment = m_move.Segments[i];

                    TimeSpan moveSegmentDuration = machineMoveSegment.Duration;
                    *moveDuration = *moveDuration + moveSegmentDuration;
                    double moveSegmentLength = (double)machineMoveSegment.MaxLength;
                    *moveLength = *moveLength + moveSegmentLength;

                    i++;
                }
                while (i < m_move.Segments.Count);
            }
        }

        /// <summary>
        /// With a nonzero start, keeps the entries of toSegments that fromSegments does not contain
        /// by List.Contains, and always appends the last entry of toSegments. A start of 0 keeps
        /// all of toSegments. toSegments must not be empty, because Last throws on an empty list.
        /// </summary>
        private List<MachineMoveSegment> GetOnlySegmentsBetweenFactors(float fromFactor, List<MachineMoveSegment> fromSegments, List<MachineMoveSegment> toSegments)
        {
            int i;
            var segments = new List<MachineMoveSegment>(m_move.Segments.Count);
            var lastSegment = toSegments.Last();

            if (fromFactor != 0)
            {
                for (i = 0; i < toSegments.Count - 1; i++)
                {
                    if (!fromSegments.Contains(toSegments[i]))
                        segments.Add(toSegments[i]);
                }
                segments.Add(lastSegment);
            }
            else
            {
                segments.AddRange(toSegments);
            }

            return segments;
        }
    }
}
