/*
 * Splits pairs of overlapping edge curves, together with their two trim curves each, at the points
 * where one edge's ends fall inside the other, and computes the curves where a plane or a surface
 * cuts this solid's faces. SplitCurvePair projects each cloned edge's endpoints onto the other,
 * records 3D split points and matching 2D trim parameters, then cuts the input edge and both trims
 * in step and appends the kept pieces to three parallel output lists. Section and Intersection
 * both go through ComputeIntersection. It shifts the cutter so the solid's box minimum sits at the
 * origin, drops early when boxes and hulls do not meet, and works on one IntersectionContext.
 * Per-face work fills index-aligned arrays in that context, a parallel pass finishes them, and the
 * curves are shifted back before being joined. IsOppositeToNormalsCross checks a curve's start
 * direction against the cross product of the two surface normals there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Solid3D : Entity, IFace, IFaceSelectable
    {
        /// <summary>
        /// Returns false with nothing appended when overlap is none of the three handled kinds. It
        /// also returns false when the edge and trim split counts disagree. In that second case the
        /// first edge's entries may already be in the lists. On success each input edge adds one or
        /// more entries to edges, trims and otherTrims. The entries stay aligned by index. An edge
        /// that is not split is appended unchanged with its own trims.
        /// </summary>
        internal static bool SplitCurvePair(ICurve firstEdge, ICurve firstTrim, ICurve firstOtherTrim, ICurve secondEdge, ICurve secondTrim, ICurve secondOtherTrim, List<ICurve> edges, List<ICurve> trims, List<ICurve> otherTrims, UtilityEx.OverlapKind overlap, double tolerance, double inversionTolerance)
        {
            // The clones are used only for tangents, projections and endpoints, and may be
            // reversed below. The actual splitting later runs on firstEdge, secondEdge and the
            // trims as passed in.
            ICurve edge1 = (ICurve)((Entity)firstEdge).Clone();
            TrimCurve trim1 = (TrimCurve)firstTrim;
            TrimCurve otherTrim1 = (TrimCurve)firstOtherTrim;
            ICurve edge2 = (ICurve)((Entity)secondEdge).Clone();
            TrimCurve trim2 = (TrimCurve)secondTrim;
            TrimCurve otherTrim2 = (TrimCurve)secondOtherTrim;
            // Each edge gets at most two split points, the other edge's start and end, hence
            // capacity 2. The three lists per edge stay index-aligned: a 3D split point and its
            // parameters on each trim.
            var splitPoints1 = new List<Point3D>(2);
            var trimParams1 = new List<Point3D>(2);
            var otherTrimParams1 = new List<Point3D>(2);
            var splitPoints2 = new List<Point3D>(2);
            var trimParams2 = new List<Point3D>(2);
            var otherTrimParams2 = new List<Point3D>(2);
            double t1, t2;
            Point2D trimParam, otherTrimParam;
            // These flags pick which pieces survive. Head is edgePieces[0] and tail is the last
            // piece; the pieces in between are dropped.
            bool keepFirstHead = false;
            bool keepFirstTail = false;
            bool keepSecondHead = false;
            bool keepSecondTail = false;
            // When the start tangents point opposite ways, one clone is reversed so both run the
            // same direction. Without this, edge1's start and end would not match the head and
            // tail sides of edge2 used below. In SourceVsTargetOnEdge edge1 is reversed, otherwise
            // edge2.
            if (Vector3D.AreOpposite(edge1.StartTangent, edge2.StartTangent))
                if (overlap == UtilityEx.OverlapKind.SourceVsTargetOnEdge) edge1.Reverse(); else edge2.Reverse();
            // The endpoint records are captured before any piece overwrites iku and ikv, because
            // the pieces reuse them as their new endpoints.
            InitialPoint trim1End = trim1.ikv;
            InitialPoint trim1Start = trim1.iku;
            InitialPoint trim2End = trim2.ikv;
            InitialPoint trim2Start = trim2.iku;
            // In this case only edge2 is cut, by whichever of edge1's endpoints project strictly
            // inside it.
            if (overlap == UtilityEx.OverlapKind.SourceVsTargetOnEdge)
            {
                // Cut edge2 with edge1 points
                edge2.Project(edge1.StartPoint, out t2);
                // Includes with tolerance accepts a parameter slightly outside the domain. The
                // next test drops parameters that Utility.AreEqual, given the domain length as
                // third argument, finds equal to either end. Such a split would yield no new
                // interior piece.
                if (edge2.Domain.Includes(t2, tolerance))
                {
                    // For example, with edge2's domain [0, 10], a projection near 4 is a split,
                    // while one reported at 0 or 10 is skipped.
                    if (!Utility.AreEqual(t2, edge2.Domain.Low, edge2.Domain.Length) && !Utility.AreEqual(t2, edge2.Domain.High, edge2.Domain.Length))
                    {
                        // The 3D point is added first; the trim parameters below are added at the
                        // same index.
                        splitPoints2.Add(edge1.StartPoint);
                        // The stored parameters are reused when mqz is set and
                        // startPointCurveOwner is the very same object as trim2.jin. Otherwise the
                        // point is inverted onto trim2.jin within inversionTolerance.
                        if (trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, trim2.jin))
                            trimParam = new Point3D(trim1Start.u, trim1Start.v);
                        else
                            trim2.jin.PointInversion(edge1.StartPoint, inversionTolerance, out trimParam);
                        // The mirror test for the other trim requires mqz to be clear and takes
                        // the s, t pair rather than u, v.
                        if (!trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, otherTrim2.jin))
                            otherTrimParam = new Point3D(trim1Start.s, trim1Start.t);
                        else
                            otherTrim2.jin.PointInversion(edge1.StartPoint, inversionTolerance, out otherTrimParam);
                        // Point2D results are stored as Point3D because these lists are handed to
                        // SplitBy alongside the 3D split points.
                        trimParams2.Add(new Point3D(trimParam.X, trimParam.Y));
                        otherTrimParams2.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                        // A split by edge1's start keeps edge2's head piece.
                        keepSecondHead = true;
                    }
                }
                // Same steps with edge1's end point. A split here keeps edge2's tail piece.
                edge2.Project(edge1.EndPoint, out t2);
                if (edge2.Domain.Includes(t2, tolerance))
                {
                    if (!Utility.AreEqual(t2, edge2.Domain.Low, edge2.Domain.Length) && !Utility.AreEqual(t2, edge2.Domain.High, edge2.Domain.Length))
                    {
                        // With both ends inside, edge2 gets two split points; its head and tail
                        // are kept and the middle piece is dropped.
                        splitPoints2.Add(edge1.EndPoint);
                        if (trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, trim2.jin))
                            trimParam = new Point3D(trim1End.u, trim1End.v);
                        else
                            trim2.jin.PointInversion(edge1.EndPoint, inversionTolerance, out trimParam);
                        if (!trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, otherTrim2.jin))
                            otherTrimParam = new Point3D(trim1End.s, trim1End.t);
                        else
                            otherTrim2.jin.PointInversion(edge1.EndPoint, inversionTolerance, out otherTrimParam);
                        trimParams2.Add(new Point3D(trimParam.X, trimParam.Y));
                        otherTrimParams2.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                        keepSecondTail = true;
                    }
                }
            }
            else if (overlap == UtilityEx.OverlapKind.SourceVsTargetOnTrim)
            {
                // Cut edge1 with edge2 points
                edge1.Project(edge2.StartPoint, out t1);
                if (edge1.Domain.Includes(t1, tolerance))
                {
                    if (!Utility.AreEqual(t1, edge1.Domain.Low, edge1.Domain.Length) && !Utility.AreEqual(t1, edge1.Domain.High, edge1.Domain.Length))
                    {
                        splitPoints1.Add(edge2.StartPoint);
                        // The parameters come from trim2's endpoint records, tested against
                        // trim1.jin and otherTrim1.jin.
                        if (trim2Start.mqz && ReferenceEquals(trim2Start.startPointCurveOwner, trim1.jin))
                            trimParam = new Point3D(trim2Start.u, trim2Start.v);
                        else
                            trim1.jin.PointInversion(edge2.StartPoint, inversionTolerance, out trimParam);
                        if (!trim2Start.mqz && ReferenceEquals(trim2Start.startPointCurveOwner, otherTrim1.jin))
                            otherTrimParam = new Point3D(trim2Start.s, trim2Start.t);
                        else
                            otherTrim1.jin.PointInversion(edge2.StartPoint, inversionTolerance, out otherTrimParam);
                        trimParams1.Add(new Point3D(trimParam.X, trimParam.Y));
                        otherTrimParams1.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                        // A split by edge2's start keeps edge1's head piece.
                        keepFirstHead = true;
                    }
                }
                edge1.Project(edge2.EndPoint, out t1);
                if (edge1.Domain.Includes(t1, tolerance))
                {
                    if (!Utility.AreEqual(t1, edge1.Domain.Low, edge1.Domain.Length) && !Utility.AreEqual(t1, edge1.Domain.High, edge1.Domain.Length))
                    {
                        splitPoints1.Add(edge2.EndPoint);
                        if (trim2End.mqz && ReferenceEquals(trim2End.startPointCurveOwner, trim1.jin))
                            trimParam = new Point3D(trim2End.u, trim2End.v);
                        else
                            trim1.jin.PointInversion(edge2.EndPoint, inversionTolerance, out trimParam);
                        if (!trim2End.mqz && ReferenceEquals(trim2End.startPointCurveOwner, otherTrim1.jin))
                            otherTrimParam = new Point3D(trim2End.s, trim2End.t);
                        else
                            otherTrim1.jin.PointInversion(edge2.EndPoint, inversionTolerance, out otherTrimParam);
                        trimParams1.Add(new Point3D(trimParam.X, trimParam.Y));
                        otherTrimParams1.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                        // A split by edge2's end keeps edge1's tail piece.
                        keepFirstTail = true;
                    }
                }
            }
            else if (overlap == UtilityEx.OverlapKind.TargetVsSourceOnEdge)
            {
                // Cut edge1 with the edge2 start point, otherwise with the edge2 end point
                edge1.Project(edge2.StartPoint, out t1);
                // Both edges may be cut here, once each. Edge2's start is tried on edge1 first;
                // only if it misses is edge2's end tried. The second edge is then cut by the
                // opposite endpoint of edge1.
                if (edge1.Domain.Includes(t1, tolerance) && !Utility.AreEqual(t1, edge1.Domain.Low, edge1.Domain.Length) && !Utility.AreEqual(t1, edge1.Domain.High, edge1.Domain.Length))
                {
                    splitPoints1.Add(edge2.StartPoint);
                    if (trim2Start.mqz && ReferenceEquals(trim2Start.startPointCurveOwner, trim1.jin))
                        trimParam = new Point3D(trim2Start.u, trim2Start.v);
                    else
                        trim1.jin.PointInversion(edge2.StartPoint, inversionTolerance, out trimParam);
                    if (!trim2Start.mqz && ReferenceEquals(trim2Start.startPointCurveOwner, otherTrim1.jin))
                        otherTrimParam = new Point3D(trim2Start.s, trim2Start.t);
                    else
                        otherTrim1.jin.PointInversion(edge2.StartPoint, inversionTolerance, out otherTrimParam);
                    trimParams1.Add(new Point3D(trimParam.X, trimParam.Y));
                    otherTrimParams1.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                    // With a single split point, head and tail are the two sides of that point, so
                    // both pieces of edge1 are kept.
                    keepFirstHead = keepFirstTail = true;
                    // Cut edge2 with the edge1 end point
                    edge2.Project(edge1.EndPoint, out t2);
                    // Only reached after edge1 was cut. If edge1's end misses edge2's interior,
                    // edge2 stays whole.
                    if (edge2.Domain.Includes(t2, tolerance) && !Utility.AreEqual(t2, edge2.Domain.Low, edge2.Domain.Length) && !Utility.AreEqual(t2, edge2.Domain.High, edge2.Domain.Length))
                    {
                        splitPoints2.Add(edge1.EndPoint);
                        if (trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, trim2.jin))
                            trimParam = new Point3D(trim1End.u, trim1End.v);
                        else
                            trim2.jin.PointInversion(edge1.EndPoint, inversionTolerance, out trimParam);
                        if (!trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, otherTrim2.jin))
                            otherTrimParam = new Point3D(trim1End.s, trim1End.t);
                        else
                            otherTrim2.jin.PointInversion(edge1.EndPoint, inversionTolerance, out otherTrimParam);
                        trimParams2.Add(new Point3D(trimParam.X, trimParam.Y));
                        otherTrimParams2.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                        // Edge2 is cut by edge1's end, so only the tail beyond that point is kept.
                        keepSecondHead = false;
                        keepSecondTail = true;
                    }
                }
                else
                {
                    // The fallback when edge2's start gave no interior split on edge1.
                    edge1.Project(edge2.EndPoint, out t1);
                    if (edge1.Domain.Includes(t1, tolerance) && !Utility.AreEqual(t1, edge1.Domain.Low, edge1.Domain.Length) && !Utility.AreEqual(t1, edge1.Domain.High, edge1.Domain.Length))
                    {
                        splitPoints1.Add(edge2.EndPoint);
                        if (trim2End.mqz && ReferenceEquals(trim2End.startPointCurveOwner, trim1.jin))
                            trimParam = new Point3D(trim2End.u, trim2End.v);
                        else
                            trim1.jin.PointInversion(edge2.EndPoint, inversionTolerance, out trimParam);
                        if (!trim2End.mqz && ReferenceEquals(trim2End.startPointCurveOwner, otherTrim1.jin))
                            otherTrimParam = new Point3D(trim2End.s, trim2End.t);
                        else
                            otherTrim1.jin.PointInversion(edge2.EndPoint, inversionTolerance, out otherTrimParam);
                        trimParams1.Add(new Point3D(trimParam.X, trimParam.Y));
                        otherTrimParams1.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                        keepFirstHead = keepFirstTail = true;
                        // Cut edge2 with the edge1 start point
                        edge2.Project(edge1.StartPoint, out t2);
                        // Here edge2 is cut by edge1's start, so only edge2's head before that
                        // point is kept.
                        if (edge2.Domain.Includes(t2, tolerance) && !Utility.AreEqual(t2, edge2.Domain.Low, edge2.Domain.Length) && !Utility.AreEqual(t2, edge2.Domain.High, edge2.Domain.Length))
                        {
                            splitPoints2.Add(edge1.StartPoint);
                            if (trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, trim2.jin))
                                trimParam = new Point3D(trim1Start.u, trim1Start.v);
                            else
                                trim2.jin.PointInversion(edge1.StartPoint, inversionTolerance, out trimParam);
                            if (!trim1End.mqz && ReferenceEquals(trim1End.startPointCurveOwner, otherTrim2.jin))
                                otherTrimParam = new Point3D(trim1Start.s, trim1Start.t);
                            else
                                otherTrim2.jin.PointInversion(edge1.StartPoint, inversionTolerance, out otherTrimParam);
                            trimParams2.Add(new Point3D(trimParam.X, trimParam.Y));
                            otherTrimParams2.Add(new Point3D(otherTrimParam.X, otherTrimParam.Y));
                            keepSecondHead = true;
                            keepSecondTail = false;
                        }
                    }
                }
            }
            else
            {
                // Nothing has been appended yet, so the output lists are untouched on this return.
                return false;
            }

            if (splitPoints1.Count > 0)
            {
                ICurve[] trimPieces = null, otherTrimPieces = null;
                ICurve[] edgePieces;
                // The three splits must produce the same piece count. The check on the next line
                // rejects the pair otherwise, so the indices used below stay valid for all three
                // arrays.
                firstEdge.SplitBy(splitPoints1, out edgePieces);
                trim1.SplitBy(trimParams1, out trimPieces);
                otherTrim1.SplitBy(otherTrimParams1, out otherTrimPieces);
                if (trimPieces.Length != edgePieces.Length || otherTrimPieces.Length != edgePieces.Length) return false;
                if (keepFirstHead)
                {
                    // Each kept edge piece inherits the source edge's index and curve attributes
                    // before it is appended.
                    CopyEdgeAttributes(firstEdge, edgePieces[0]);
                    edges.Add(edgePieces[0]);
                    // The trim piece is replaced by the result of ikz called with its edge piece.
                    // It then takes trim1's jin and jir, and new endpoint records: trim1Start as
                    // iku and trim2Start as ikv.
                    trimPieces[0] = ((Curve)trimPieces[0]).ikz(edgePieces[0]);
                    ((TrimCurve)trimPieces[0]).jin = trim1.jin;
                    ((TrimCurve)trimPieces[0]).jir = trim1.jir;
                    ((TrimCurve)trimPieces[0]).iku = trim1Start;
                    ((TrimCurve)trimPieces[0]).ikv = trim2Start;
                    CopyEdgeAttributes(trim1, trimPieces[0]);
                    // The other trim piece gets the same treatment from otherTrim1, with the same
                    // endpoint records as the trim piece.
                    otherTrimPieces[0] = ((Curve)otherTrimPieces[0]).ikz(edgePieces[0]);
                    ((TrimCurve)otherTrimPieces[0]).jin = otherTrim1.jin;
                    ((TrimCurve)otherTrimPieces[0]).jir = otherTrim1.jir;
                    ((TrimCurve)otherTrimPieces[0]).iku = trim1Start;
                    ((TrimCurve)otherTrimPieces[0]).ikv = trim2Start;
                    CopyEdgeAttributes(otherTrim1, otherTrimPieces[0]);
                    trims.Add(trimPieces[0]);
                    otherTrims.Add(otherTrimPieces[0]);
                }
                // Last index is 0 when SplitBy returned a single piece, so head and tail then
                // refer to the same piece.
                if (keepFirstTail)
                {
                    int last = edgePieces.Length - 1;
                    CopyEdgeAttributes(firstEdge, edgePieces[last]);
                    edges.Add(edgePieces[last]);
                    // The tail trim piece takes trim1End as ikv and trim2End as iku, the reverse
                    // pairing of the head case.
                    trimPieces[last] = ((Curve)trimPieces[last]).ikz(edgePieces[last]);
                    ((TrimCurve)trimPieces[last]).jin = trim1.jin;
                    ((TrimCurve)trimPieces[last]).jir = trim1.jir;
                    ((TrimCurve)trimPieces[last]).ikv = trim1End;
                    ((TrimCurve)trimPieces[last]).iku = trim2End;
                    CopyEdgeAttributes(trim1, trimPieces[last]);
                    otherTrimPieces[last] = ((Curve)otherTrimPieces[last]).ikz(edgePieces[last]);
                    ((TrimCurve)otherTrimPieces[last]).jin = otherTrim1.jin;
                    ((TrimCurve)otherTrimPieces[last]).jir = otherTrim1.jir;
                    ((TrimCurve)otherTrimPieces[last]).ikv = trim1End;
                    ((TrimCurve)otherTrimPieces[last]).iku = trim2End;
                    CopyEdgeAttributes(otherTrim1, otherTrimPieces[last]);
                    trims.Add(trimPieces[last]);
                    otherTrims.Add(otherTrimPieces[last]);
                }
            }
            else
            {
                // The original inputs, not the clones, are appended so that an unsplit edge keeps
                // its identity and its trims.
                edges.Add(firstEdge);
                trims.Add(firstTrim);
                otherTrims.Add(firstOtherTrim);
            }

            if (splitPoints2.Count > 0)
            {
                ICurve[] trimPieces = null, otherTrimPieces = null;
                ICurve[] edgePieces;
                // Same scheme for the second edge. Its split parameters were gathered against
                // trim2 and otherTrim2 above.
                secondEdge.SplitBy(splitPoints2, out edgePieces);
                trim2.SplitBy(trimParams2, out trimPieces);
                otherTrim2.SplitBy(otherTrimParams2, out otherTrimPieces);
                if (trimPieces.Length != edgePieces.Length || otherTrimPieces.Length != edgePieces.Length) return false;
                if (keepSecondHead)
                {
                    CopyEdgeAttributes(secondEdge, edgePieces[0]);
                    edges.Add(edgePieces[0]);
                    trimPieces[0] = ((Curve)trimPieces[0]).ikz(edgePieces[0]);
                    ((TrimCurve)trimPieces[0]).jin = trim2.jin;
                    ((TrimCurve)trimPieces[0]).jir = trim2.jir;
                    ((TrimCurve)trimPieces[0]).ikv = trim1Start;
                    ((TrimCurve)trimPieces[0]).iku = trim2Start;
                    CopyEdgeAttributes(trim2, trimPieces[0]);
                    otherTrimPieces[0] = ((Curve)otherTrimPieces[0]).ikz(edgePieces[0]);
                    ((TrimCurve)otherTrimPieces[0]).jin = otherTrim2.jin;
                    ((TrimCurve)otherTrimPieces[0]).jir = otherTrim2.jir;
                    ((TrimCurve)otherTrimPieces[0]).ikv = trim1Start;
                    ((TrimCurve)otherTrimPieces[0]).iku = trim2Start;
                    CopyEdgeAttributes(otherTrim2, otherTrimPieces[0]);
                    trims.Add(trimPieces[0]);
                    otherTrims.Add(otherTrimPieces[0]);
                }
                if (keepSecondTail)
                {
                    // The tail piece of the second edge pairs trim2End as ikv with trim1End as
                    // iku.
                    int i2 = edgePieces.Length - 1;
                    edgePieces[i2].EdgeIndex = edge2.EdgeIndex;
                    CopyEdgeAttributes(secondEdge, edgePieces[i2]);
                    edges.Add(edgePieces[i2]);
                    trimPieces[i2] = ((Curve)trimPieces[i2]).ikz(edgePieces[i2]);
                    ((TrimCurve)trimPieces[i2]).jin = trim2.jin;
                    ((TrimCurve)trimPieces[i2]).jir = trim2.jir;
                    ((TrimCurve)trimPieces[i2]).ikv = trim2End;
                    ((TrimCurve)trimPieces[i2]).iku = trim1End;
                    CopyEdgeAttributes(trim2, trimPieces[i2]);
                    otherTrimPieces[i2] = ((Curve)otherTrimPieces[i2]).ikz(edgePieces[i2]);
                    ((TrimCurve)otherTrimPieces[i2]).jin = otherTrim2.jin;
                    ((TrimCurve)otherTrimPieces[i2]).jir = otherTrim2.jir;
                    ((TrimCurve)otherTrimPieces[i2]).ikv = trim2End;
                    ((TrimCurve)otherTrimPieces[i2]).iku = trim1End;
                    CopyEdgeAttributes(otherTrim2, otherTrimPieces[i2]);
                    trims.Add(trimPieces[i2]);
                    otherTrims.Add(otherTrimPieces[i2]);
                }
            }
            else
            {
                // Edge2 is left whole when no split point fell strictly inside it.
                edges.Add(secondEdge);
                trims.Add(secondTrim);
                otherTrims.Add(secondOtherTrim);
            }
            return true;
        }

        /// <summary>
        /// EdgeIndex is always copied. FromBooleanIntersection and the ikw, ikx and iky fields are
        /// copied only when the target is a Curve, and in that case source is cast to Curve as
        /// well.
        /// </summary>
        private static void CopyEdgeAttributes(ICurve source, ICurve target)
        {
            target.EdgeIndex = source.EdgeIndex;
            if (target is Curve)
            {
                ((Curve)target).FromBooleanIntersection = source.FromBooleanIntersection;
                ((Curve)target).ikw = ((Curve)source).ikw;
                ((Curve)target).ikx = ((Curve)source).ikx;
                ((Curve)target).iky = ((Curve)source).iky;
            }
        }

        /// <summary>Calculates the Section curves obtained by cutting with a plane. Plane and Solid3D must not be co-planar.</summary>
        /// <returns>An array of Curves in the section</returns>
        public ICurve[] Section(Plane pln, double tol)
        {
            // The plane is cloned because ComputeIntersection translates it and passes it on by
            // ref. This keeps the caller's instance out of those changes.
            Plane cloned = (Plane)pln.Clone();

            ICurve[] intersectionCurves1;
            // Passing false selects the per-face uniform-section branch. The trim outputs are
            // discarded and only the connected 3D curves are returned.
            var section = ComputeIntersection(null, cloned, false, out intersectionCurves1, out intersectionCurves1);

            return section;
        }

        /// <summary>Calculates the Intersection curves with a given Surface</summary>
        /// <returns>An array of Curves in the intersection</returns>
        public ICurve[] Intersection(Surface G)
        {
            // Passing true skips the uniform branch, so every candidate face goes through the
            // curved-section path. The returned trims are discarded here too.
            var intersection = ComputeIntersection(G, null, true, out ICurve[] solidTrims, out ICurve[] surfaceTrims);

            return intersection;
        }

        private ICurve[] ComputeIntersection(Surface surface, Plane plane, bool intersectSurface, out ICurve[] solidTrims, out ICurve[] surfaceTrims)
        {
            // The context carries the surface, the offset and the per-face arrays that the
            // parallel worker context.jeb reads and fills.
            var context = new IntersectionContext() { jea = this };
            // Both trim outputs start empty and are overwritten only at the end, when curves exist
            // and the two trim lists match in count.
            solidTrims = surfaceTrims = new TrimCurve[0];

            Rebuild(0, true);
            Point3D boxMin, boxMax;
            // The cached box iog/ioh is used only when both corners are set; otherwise jbg
            // computes it.
            if (iog != null && ioh != null)
            {
                boxMin = iog;
                boxMax = ioh;
            }
            else jbg(out boxMin, out boxMax);

            // If the intersecting surface passed as input is null, build a new one
            if (surface == null) context.jdu = Surface.jey(plane, boxMin, boxMax);
            else context.jdu = surface;

            // jbg receives the plane by ref, so the plane used from here on may differ from the
            // one passed in.
            jbg(context.jdu, ref plane);

            Surface clonedBuiltSurf = (Surface)context.jdu.Clone();
            clonedBuiltSurf.jey((object)context.jdu);

            var splitResult = default(Surface.aiy);
            // The surface is split into three parts and only jgs is kept for the rest of the
            // method.
            Surface.jey(clonedBuiltSurf, out splitResult.jgt, out splitResult.jgu, out splitResult.jgs);
            clonedBuiltSurf = splitResult.jgs;
            // This control box is taken before the translation below. That keeps it in the same
            // frame as boxMin and boxMax for the early-exit test.
            clonedBuiltSurf.ControlBoundingBox(out context.jds, out context.jdt);

            // Everything is shifted by minus the solid's box minimum so that work happens near the
            // origin. For example, with boxMin (100, 50, 0), a surface point at (101, 50, 0) is
            // handled as (1, 0, 0). The results are shifted back by +jdv after the parallel pass.
            context.jdv = new Vector3D(boxMin.X, boxMin.Y, boxMin.Z);
            if (plane != null) plane.TransformBy(new Translation(-1 * context.jdv));
            Surface.jey(clonedBuiltSurf, -1 * context.jdv);

            context.jdu = clonedBuiltSurf;

            // jdr holds the solid's faces fetched with the same offset. It is indexed later as
            // jdr[jcu][jcv][jcw] from each FaceKey.
            context.jdr = jbg(context.jdv, true);

            #region Verify that control boxes overlap or touch, if not, exit
            __ne26bc654692e42861bb2104d();
            context.jdu.__nda37d7649cc65d66c0a90fba();
            // The method exits with no curves only when both tests fail: the two boxes compared as
            // Point2D do not overlap or touch, and neither do the convex hulls.
            if (!UtilityEx.DoOverlapOrTouch((Point2D)boxMin, (Point2D)boxMax, (Point2D)context.jds, (Point2D)context.jdt) &&
                !UtilityEx.DoOverlapOrTouch(this.ConvexHull, context.jdu.ConvexHull)) return new ICurve[0];
            #endregion

            // The box is refreshed because the one computed before the translation no longer
            // matches the shifted surface.
            context.jdu.ControlBoundingBox(out context.jds, out context.jdt);

            Dictionary<FaceKey, List<Point3D>> facePoints;
            // jbg collects candidate points per face, keyed by FaceKey, into facePoints.
            jbg(context.jdu, (Solid3D)null, -1, context.jdr, context.jdv, out facePoints, true);

            // The array snapshot fixes the order, so index i matches jdy, jdw, jdx and jdp
            // throughout.
            context.jdq = facePoints.ToArray();

            int faceCount = context.jdq.Length;
            if (faceCount == 0) return new ICurve[0];

            // Per face, jdy holds 3D curves, jdw trims on the solid face and jdx trims on the
            // cutter, all at the same index.
            context.jdy = new List<ICurve>[faceCount];
            context.jdw = new List<ICurve>[faceCount];
            context.jdx = new List<ICurve>[faceCount];
            context.jdp = new bool[faceCount];

            #region Foreach subsurface after the split
            for (int i = 0; i < context.jdq.Length; i++) // Iterate sub-surfaces
            {
                var entry = context.jdq[i];
                var points = entry.Value;
                var key = entry.Key;
                var face = context.jdr[key.jcu][key.jcv][key.jcw];

                // Create control box of the face
                face.ControlBoundingBox(out var box1, out var box2);

                context.jdy[i] = new List<ICurve>();
                context.jdw[i] = new List<ICurve>();
                context.jdx[i] = new List<ICurve>();
                // True by default. The uniform branch may clear it to skip the curved-section step
                // for this face.
                context.jdp[i] = true;

                #region Intuniformsections
                if (!intersectSurface) // Intersect uniform sections
                {
                    ICurve[] trims0 = new ICurve[0], trims1 = new ICurve[0];
                    Surface cutter;
                    // If this condition holds, build a new surface corresponding to the cutting plane. This is the case of the call to the Section method
                    if (surface == null && plane != null) cutter = Surface.jey(plane, box1, box2);
                    else cutter = context.jdu;

                    cutter.ControlBoundingBox(out var controlBoxOrigin, out var controlBoxEnd);
                    Utility.IntersectionBox(box1, box2, controlBoxOrigin, controlBoxEnd, out var boxStart, out var boxEnd);

                    // The tolerance scales with the overlap of the two boxes. For example, a
                    // shared box with diagonal 200 gives 2e-4.
                    double tolerance = new Size3D(boxStart, boxEnd).Diagonal * 1e-06;

                    // When the cutter is planar, the face comes first. When only the face is
                    // planar, the arguments swap and the outputs are swapped back, so trims0
                    // always lies on the face and trims1 on the cutter. When neither is planar, no
                    // trims are made and jdp[i] stays true.
                    if (cutter is PlanarSurface)
                        context.jdp[i] = Surface.jey(face, cutter, plane, false, tolerance, out trims0, out trims1);
                    else if (face is PlanarSurface)
                        context.jdp[i] = Surface.jey(cutter, face, ((PlanarSurface)face).Plane, true, tolerance, out trims1, out trims0);

                    // Only when both trim arrays are non-empty is the face finished here. The
                    // continue then skips the curved branch; otherwise the face may still fall
                    // through to it.
                    if (trims0.Length != 0 && trims1.Length != 0)
                    {
                        for (int k = 0; k < trims0.Length; k++)
                        {
                            TrimCurve trim0 = (TrimCurve)trims0[k], trim1 = (TrimCurve)trims1[k];
                            // A null trim0 gives a null curve, and the check below then skips that
                            // pair.
                            ICurve curve3D = trim0 != null ? (ICurve)((Entity)trim0.Edge).Clone() : null;

                            if (trim0 != null && trim1 != null)
                            {
                                // Only trim0 records the face key in jir.
                                trim0.jir = key;
                                // Each trim gets endpoint records made of the 3D endpoint and both
                                // 2D endpoints. Trim1 receives equal values as separate instances.
                                trim0.iku = new InitialPoint(curve3D.StartPoint.X, curve3D.StartPoint.Y, curve3D.StartPoint.Z, trim0.StartPoint.X, trim0.StartPoint.Y, trim1.StartPoint.X, trim1.StartPoint.Y);
                                trim0.ikv = new InitialPoint(curve3D.EndPoint.X, curve3D.EndPoint.Y, curve3D.EndPoint.Z, trim0.EndPoint.X, trim0.EndPoint.Y, trim1.EndPoint.X, trim1.EndPoint.Y);

                                trim1.iku = new InitialPoint(curve3D.StartPoint.X, curve3D.StartPoint.Y, curve3D.StartPoint.Z, trim0.StartPoint.X, trim0.StartPoint.Y, trim1.StartPoint.X, trim1.StartPoint.Y);
                                trim1.ikv = new InitialPoint(curve3D.EndPoint.X, curve3D.EndPoint.Y, curve3D.EndPoint.Z, trim0.EndPoint.X, trim0.EndPoint.Y, trim1.EndPoint.X, trim1.EndPoint.Y);

                                // The pair is finished by jbg with the face and key.jcv before it
                                // is stored.
                                jbg(face, key.jcv, -1, trim0, trim1);

                                // Save intersection curve and trims on local data structure
                                context.jdy[i].Add(curve3D);
                                context.jdw[i].Add(trim0);
                                context.jdx[i].Add(trim1);
                            }
                        }
                        continue;
                    }
                }
                #endregion
                #region Intcurvedsections
                // This branch runs for Intersection and for Section faces where the uniform step
                // made no trims and did not clear jdp[i].
                if (context.jdp[i]) // Intersect curved sections
                {
                    Utility.IntersectionBox(box1, box2, context.jds, context.jdt, out var boxStart, out var boxEnd);
                    var diag = new Size3D(boxStart, boxEnd).Diagonal;

                    // A key with jcu 0 refers to the outer face list jat. A higher jcu refers to
                    // Inners[jcu - 1].
                    Face top = key.jcu == 0 ? jat[key.jcv] : Inners[key.jcu - 1][key.jcv];
                    Plane p = null;
                    // Planarity is worked out once per Face and cached through planeAlreadySet. p
                    // stays null for a non-planar face.
                    if (top.planeAlreadySet)
                        p = top.plane;
                    else
                    {
                        if (face.IsPlanar(diag * 1e-09, out p))
                            top.plane = p;
                        top.planeAlreadySet = true;
                    }

                    // Surface.jey works on this face's point list with the plane found above, jbf
                    // and the box diagonal.
                    Surface.jey(face, context.jdu, p, jbf, points, diag);

                    if (points.Count > 0)
                    {
                        var newPts = new List<Point3D>();
                        jbg(points, face, context.jdu, diag, context.jdv, facePoints, false, ref newPts, key.jcv);
                        // When points remain, jbg derives a new point list and it replaces this
                        // face's entry at the same index.
                        context.jdq[i] = new KeyValuePair<FaceKey, List<Point3D>>(entry.Key, newPts);
                    }
                }
                #endregion
            }
            #endregion

            // EntityList.jjf is forced true for the parallel pass and set back to its previous
            // value afterwards.
            bool old = EntityList.jjf;
            EntityList.jjf = true;
            // GetCpuCount returns the thread count for faceCount faces and fills jdo and jdz. jdn
            // gets one slot per thread, and Parallel.For runs context.jeb once per thread index.
            int threadCount = UtilityEx.GetCpuCount(faceCount, out context.jdo, out context.jdz);
            context.jdn = new int[threadCount];
            Parallel.For(0, threadCount, context.jeb);
            EntityList.jjf = old;

            var finalCurves = new List<ICurve>();
            var finalCurvesTrim0 = new List<ICurve>();
            var finalCurvesTrim1 = new List<ICurve>();
            for (int j = 0; j < context.jdy.Length; j++)
            {
                if (context.jdy[j] != null)
                    for (int i = 0; i < context.jdy[j].Count; i++)
                    {
                        // This undoes the earlier shift by -jdv, returning curves and trim edges
                        // to the solid's frame.
                        var t = new Translation(context.jdv);

                        ((Entity)context.jdy[j][i]).TransformBy(t);
                        finalCurves.Add(context.jdy[j][i]);// Add to 3dCurves

                        // Trims are gathered only for faces whose trim list is non-empty. Index i
                        // is shared by jdy, jdw and jdx, so a curve and its two trims stay
                        // aligned.
                        if (context.jdw[j] != null && context.jdw[j].Count > 0)
                        {
                            var curveTrimi = (TrimCurve)context.jdw[j][i];
                            ((Entity)curveTrimi.Edge).TransformBy(t);
                            finalCurvesTrim0.Add(curveTrimi);

                            var curveTrimj = (TrimCurve)context.jdx[j][i];
                            ((Entity)curveTrimj.Edge).TransformBy(t);
                            finalCurvesTrim1.Add(curveTrimj);
                        }
                    }
            }

            if (finalCurves.Count > 0)
            {
                // jbg may rewrite all three lists, so the trims are exposed only when their counts
                // still match.
                jbg(ref finalCurves, ref finalCurvesTrim0, ref finalCurvesTrim1, jbf);
                if (finalCurvesTrim0.Count == finalCurvesTrim1.Count)
                {
                    solidTrims = finalCurvesTrim0.ToArray();
                    surfaceTrims = finalCurvesTrim1.ToArray();
                }
                // The curves are joined into connected chains with tolerance jbf / 10.
                return UtilityEx.GetConnectedCurves(finalCurves, jbf / 10);
            }

            return new ICurve[0];
        }

        /// <summary>
        /// The direction test is taken at the curve's start point. Both surfaces are inverted there
        /// and their normals crossed. The method returns true when that cross product's dot with
        /// the start tangent is below 1e-09, and false for a null curve.
        /// </summary>
        private static bool IsOppositeToNormalsCross(ICurve curve, Surface first, Surface second, double tolerance)
        {
            bool ret = false;
            if (curve != null)
            {
                Vector3D secondNormal;

                double u, v;
                first.PointInversion(curve.StartPoint, tolerance, out u, out v);

                double uS, vS;
                second.PointInversion(curve.StartPoint, tolerance, out uS, out vS);

                Vector3D firstNormal = first.Normal(u, v);
                secondNormal = second.Normal(uS, vS);

                // For example, normals (0, 0, 1) and (1, 0, 0) give (0, 1, 0). A tangent of (0,
                // -1, 0) gives -1, so the result is true; (0, 1, 0) gives 1, so it is false. A
                // tangent perpendicular to the cross product gives 0, which also yields true.
                Vector3D dir = Vector3D.Cross(firstNormal, secondNormal);

                dir.Normalize();
                curve.StartTangent.Normalize();
                ret = Vector3D.Dot(dir, curve.StartTangent) < 1e-09;
            }
            return ret;
        }
    }
}
