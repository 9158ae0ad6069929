using System;
using System.Collections.Generic;
using System.Linq;

using MeldeRix.Util;

namespace MeldeRix
{
    /// <summary>
    /// A supporter class for dynamic verification by interpolating verify moves.
    /// </summary>
    public class VerifyMoveInterpolator
    {
        /// <summary>
        /// The from endpoint is returned unchanged at factor 0, and the to endpoint at factor 1.
        /// </summary>
        private VerifyMove m_from, m_to;
        private VerifyMoveData m_fromData;
        private VerifyMoveData m_toData;
        bool m_sameMove;

        /// <summary>
        /// A supporter for dynamic verification by interpolating verify moves.
        /// </summary>
        public VerifyMoveInterpolator(VerifyMove from, VerifyMove to, bool sameMove)
        {
            m_from = from;
            m_to = to;
            // Both endpoints need move data; otherwise the constructor throws and the object is
            // never created.
            if (!m_from.MoveData.HasValue)
            {
                throw new ArgumentException("MoveData required.", nameof(from));
            }
            else
            {
                m_fromData = m_from.MoveData.Value;
            }
            if (!m_to.MoveData.HasValue)
            {
                throw new ArgumentException("MoveData required", nameof(to));
            }
            else
            {
                m_toData = m_to.MoveData.Value;
            }
            // When this is true, the arc routines treat from as an earlier point on the same arc,
            // so part of the sweep is already done.
            m_sameMove = sameMove;
        }

        /// <summary>
        /// A method to calculate the total interpolation steps for this move.
        /// </summary>
        /// <param name="maxLength">maximum allowed distance per interpolation.</param>
        /// <param name="checkKinematicCompatability">whether or not this move contains kinematically compparable instances, such as WCS Id and LatheMatrix</param>
        /// <returns>linearly equal steps needed to fully interpolate both endpoints up to maxLength precision level.</returns>
        public int GetNumInterpolationSteps(float maxLength, bool checkKinematicCompatability)
        {
            // Incompatible endpoints cannot be blended, so the move counts as a single step.
            if (checkKinematicCompatability && !IsKinematicallyCompatible())
            {
                return 1;
            }
            else
            {
                float moveLength;
                {
                    // The arc data of the target decides whether the move is measured as an arc or
                    // as a straight line.
                    if (m_toData.ArcData.HasValue)
                    {
                        moveLength = Module1.ArcLength(m_fromData.CNCData, m_toData.ArcData.Value);
                    }
                    else
                    {
                        moveLength = (m_fromData.CNCData.Position - m_toData.CNCData.Position).Length;
                    }
                }
                float maxMoveLength = moveLength;

                // For a wire move the longer of the two paths sets the step count, so neither path
                // goes past maxLength.
                if (m_toData.UpperWireHolderCNCData.HasValue && m_fromData.UpperWireHolderCNCData.HasValue)
                {
                    float upperWireMoveLength;
                    if (m_toData.ArcData.HasValue)
                        upperWireMoveLength = Module1.ArcLength(m_fromData.UpperWireHolderCNCData.Value, m_toData.ArcData.Value);
                    else
                        upperWireMoveLength = (m_fromData.UpperWireHolderCNCData.Value.Position - m_toData.UpperWireHolderCNCData.Value.Position).Length;

                    maxMoveLength = Math.Max(moveLength, upperWireMoveLength);
                }

                // For example, a length of 10 with maxLength 3 gives ceil(3.33) = 4 steps. A
                // zero-length move still gives 1. A maxLength of 0 makes the division infinite or
                // NaN.
                return Math.Max(1, (int)Math.Ceiling((double)maxMoveLength / maxLength));
            }
        }

        /// <summary>
        /// A method to calcuate the total interpolation steps for this move.
        /// </summary>
        public int GetNumInterpolationSteps(float maxLength)
        {
            return GetNumInterpolationSteps(maxLength, false);
        }

        /// <summary>
        /// A method to caculate the total linearly equal steps needed to interpolate an arc with precision upto maxLength.
        /// </summary>
        /// <param name="maxLength">maximum length precision allowed.</param>
        /// <param name="checkKinematicCompatability">whether or not this move contains kinematically compparable instances, such as WCS Id and LatheMatrix </param>
        public int GetNumArcSegments(float maxLength, bool checkKinematicCompatability)
        {
            if (checkKinematicCompatability && !IsKinematicallyCompatible())
            {
                return 1;
            }
            else
            {
                float confirmedSweepAngle;
                float moveLength;
                float upperWireMoveLength;

                if (!m_toData.ArcData.HasValue)
                {
                    throw new InvalidOperationException("Not an arc move.");
                }
                else
                {
                    confirmedSweepAngle = 0;
                    if (m_sameMove)
                    {
                        if (!m_fromData.ArcData.HasValue)
                        {
                            throw new InvalidOperationException("Not an arc move.");
                        }
                        confirmedSweepAngle = m_fromData.ArcData.Value.SweepAngle;
                    }
                    // The distance from the start point to the arc centre is used as the radius.
                    moveLength = (m_fromData.CNCData.Position - m_toData.ArcData.Value.Center).Length;
                }
                if (m_fromData.UpperWireHolderCNCData.HasValue)
                {
                    upperWireMoveLength = (m_fromData.UpperWireHolderCNCData.Value.Position - m_toData.ArcData.Value.Center).Length;
                    moveLength = Math.Max(moveLength, upperWireMoveLength);
                }
                // This is the largest angle per segment whose chord sag stays within maxLength:
                // 2·acos(1 − maxLength/r) in degrees. For example, r = 10 and maxLength = 0.1 give
                // about 16.2°. If maxLength exceeds 2r, acos returns NaN.
                double chordTolerance = MathUtil.ToDegrees(Math.Acos(1.0 - ((double)maxLength / moveLength)) * 2.0);

                // Only the sweep not yet done is split. For example, a sweep of 90° minus 30°
                // confirmed, at 16.2° per segment, gives 4 segments.
                return Math.Max(1, (int)Math.Ceiling(Math.Abs(m_toData.ArcData.Value.SweepAngle - confirmedSweepAngle) / chordTolerance));
            }
        }

        /// <summary>
        /// A convinent method to call GetNumArcSegments(float, bool) where bool is false.
        /// </summary>
        public int GetNumArcSegments(float arcTolerance)
        {
            return GetNumArcSegments(arcTolerance, false);
        }

        /// <summary>
        /// A method to get the verify move that interpolates this move by the given factor.
        /// </summary>
        /// <param name="factor">a fraction for linear equal interpolation</param>
        /// <returns>a verify move at the given fraction of movement to the m_to point.</returns>
        public VerifyMove GetInterpolatedMove(float factor)
        {
            // Values up to 1e-5 outside [0, 1] are accepted as rounding error.
            if (MathUtil.IsGt(0.0f, factor, 1e-05f) || MathUtil.IsGt(factor, 1.0f, 1e-05f))
            {
                throw new ArgumentOutOfRangeException(nameof(factor), "Must be in range [0.0, 1.0].");
            }
            else if (MathUtil.IsEq(factor, 0.0f, 1e-05f))
            {
                // The endpoint objects themselves are returned, not copies, so callers share them.
                return m_from;
            }
            else if (MathUtil.IsEq(factor, 1.0f, 1e-05f))
            {
                return m_to;
            }
            else
            {
                VerifyMove result;
                // The clone starts from the target's data, so any field not overwritten below
                // keeps its end-of-move value.
                var moveData = (VerifyMoveData)m_toData.Clone();

                if (m_toData.ArcData.HasValue)
                {
                    Tuple<CNCData, ArcData> arcResults =
                        Module1.CalculateArcPosition(m_fromData.CNCData, m_toData.CNCData,
                        m_fromData.ArcData, m_toData.ArcData.Value, m_sameMove, factor);
                    moveData.CNCData = arcResults.Item1;
                    moveData.ArcData = Optional.Some(arcResults.Item2);

                    if (m_toData.UpperWireHolderCNCData.HasValue && m_fromData.UpperWireHolderCNCData.HasValue)
                    {
                        CNCData cncWireResults = Module1.CalculateArcPosition(
                            m_fromData.UpperWireHolderCNCData.Value, m_toData.UpperWireHolderCNCData.Value,
                            m_fromData.ArcData, m_toData.ArcData.Value, m_sameMove, factor).Item1;
                        moveData.UpperWireHolderCNCData = Optional.Some(cncWireResults);
                    }
                }
                else
                {
                    CNCData cncResults = Module1.CalculateMoveVectorPosition(m_fromData.CNCData, m_toData.CNCData, factor);
                    moveData.CNCData = cncResults;

                    if (m_toData.UpperWireHolderCNCData.HasValue && m_fromData.UpperWireHolderCNCData.HasValue)
                    {
                        CNCData uwCNCResults = Module1.CalculateMoveVectorPosition(
                            m_fromData.UpperWireHolderCNCData.Value, m_toData.UpperWireHolderCNCData.Value, factor);
                        moveData.UpperWireHolderCNCData = Optional.Some(uwCNCResults);
                    }
                }
                // Rotary data is only interpolated when both endpoints have it. If only the target
                // has it, the target angle is used even at intermediate steps.
                if (m_toData.RotaryData.HasValue)
                {
                    moveData.RotaryData = Optional.Some((RotaryData)m_toData.RotaryData.Value.Clone());

                    if (m_fromData.RotaryData.HasValue)
                    {
                        // The angle is blended linearly in double precision. For example, from 10°
                        // to 50° at 0.25 gives 20°. There is no wrap-around, so 350° to 10° sweeps
                        // back through 180°.
                        moveData.RotaryData.Value.Angle = (float)(m_fromData.RotaryData.Value.Angle +
                            ((((double)m_toData.RotaryData.Value.Angle - m_fromData.RotaryData.Value.Angle) * factor)));
                    }
                }
                // Every non-geometric property is taken from the target endpoint, so an
                // intermediate move behaves like part of the target move.
                result = new VerifyMove(this.m_to.MoveInfo, this.m_to.Flags, Optional.Some(moveData), this.m_to.MachinePosition);
                result.ActiveBlockDrills = this.m_to.ActiveBlockDrills;
                result.CutoffStrategy = this.m_to.CutoffStrategy;
                result.IsLeftClampEngaged = this.m_to.IsLeftClampEngaged;
                result.IsRightClampEngaged = this.m_to.IsRightClampEngaged;
                result.LatheMatrix = this.m_to.LatheMatrix;
                // Only the final endpoint, returned unchanged at factor 1, keeps the cutoff check.
                result.PerformCutoffCheck = false;
                result.UseCenterPoint = this.m_to.UseCenterPoint;
                result.WCSMatrix = this.m_to.WCSMatrix;
                return result;
            }
        }

        /// <summary>
        /// Uniform-distributed interpolations between endpoints of same move instance. Does not account for WCS or LatheMatrix differences.
        /// </summary>
        /// <param name="numSteps">number of interpolations that occur from this points on from points inclusisve</param>
        /// <returns>The list of interpoated points of nummSteps length from m_from to m_to</returns>
        public List<VerifyMove> GetInterpolatedMoves(int numSteps)
        {
            if (numSteps <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(numSteps), "Must be >= 1");
            }
            else
            {
                int i;
                List<VerifyMove> result = new List<VerifyMove>();
                // Step i uses i/numSteps. The start point is left out and the last element is the
                // target itself. For example, 4 steps give 0.25, 0.5, 0.75 and 1.
                float increment = (float)(1.0 / (float)numSteps);

                for (i = 1; i <= numSteps; i++)
                {
                    result.Add(GetInterpolatedMove(i * increment));
                }
                return result;
            }
        }

        /// <summary>
        /// A method that returns whether or not this move contains endpoints that contain kinematic compatability instances, such as a shared WCS Id and Lathe Transformation Matrix.
        /// </summary>
        /// <returns>true only if the endpoint referred instances are kinematically compatible.</returns>
        public bool IsKinematicallyCompatible()
        {
            // Identity comparison: equal but separate matrix objects still count as incompatible.
            return ReferenceEquals(m_from.MachinePosition, m_to.MachinePosition)
                && ReferenceEquals(m_from.LatheMatrix, m_to.LatheMatrix)
                && ReferenceEquals(m_from.WCSMatrix, m_to.WCSMatrix);
        }
    }
}
