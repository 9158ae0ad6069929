/*
 * Fans one set of stock verification calls out to several verifiers, each registered under a
 * LatheComponents key, so callers can drive them as one. Settings are cached in fields and pushed
 * to every registered verifier on each set, and RegisterVerifier copies the cached values into a
 * newcomer so it starts in step. Cut, reset, zoom and stream calls loop over the dictionary's
 * values, while queries fold the per-verifier answers into one value by sum, bitwise OR, average,
 * min/max or positional merge. Quality-draw events from the verifiers are recorded per verifier in
 * one of two stores, chosen by draw mode, and turned into combined STARTED, RUNNING and
 * ENDED/CANCELLED notifications through FireQualityDrawUpdate. Disposing with disposing set
 * disposes the registered verifiers before the base class cleanup.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System;

using MeldeRix.WrappingClasses;
using MeldeRix.WrappingClasses.Types;

namespace MeldeRix
{
    public class MultiVerifier : SimStreamRefineNotifier
    {
        private WorkpieceDrawMode m_drawMode;

        private VerifierSelectionMode selectionMode;
        private float moveID;
        private bool rapidMode;
        private int operation;
        private int currentCutTool;
        private int meshQuality;
        private VerifierToolBehavior toolBehavior;

        /// <summary>
        /// Keyed by stock component, so Dictionary.Add in RegisterVerifier throws ArgumentException
        /// if the component already has a verifier. Every broadcast loop and aggregate below walks
        /// its Values in the dictionary's enumeration order.
        /// </summary>
        private Dictionary<LatheComponents, WelrivikVerification> verifier = new Dictionary<LatheComponents, WelrivikVerification>();

        /// <summary>
        /// Last quality-draw event per verifier for MANUAL-mode draws; a null value means the
        /// verifier has reported nothing since registration or since a combined start cleared the
        /// store. Every registered verifier has a key here, added in RegisterVerifier.
        /// </summary>
        private Dictionary<WelrivikVerification, QualityDrawEventArgs> zoomAreaQualityDrawEventStore = new Dictionary<WelrivikVerification, QualityDrawEventArgs>();
        /// <summary>
        /// Same bookkeeping as the zoom-area store, for every draw mode other than MANUAL.
        /// </summary>
        private Dictionary<WelrivikVerification, QualityDrawEventArgs> fullStockQualityDrawEventStore = new Dictionary<WelrivikVerification, QualityDrawEventArgs>();

        /// <summary>
        /// Copies the cached settings first so a verifier added after the setters ran matches those
        /// already registered; settings changed later reach it through the setters' loops.
        /// Registering the same verifier object twice throws at the store Add even when the
        /// component differs.
        /// </summary>
        public virtual WelrivikVerification RegisterVerifier(WelrivikVerification aVerifier, LatheComponents aStockComponent)
        {
            aVerifier.SelectionMode = this.SelectionMode;
            aVerifier.MoveID = this.MoveID;
            aVerifier.RapidMode = this.RapidMode;
            aVerifier.Operation = this.Operation;
            aVerifier.CurrentCutTool = this.CurrentCutTool;
            aVerifier.MeshQuality = this.MeshQuality;
            VerifierToolBehavior a = this.ToolBehavior;
            aVerifier.ToolBehavior = a;

            // Both events go to one handler, which picks its branch from args.Status, so progress
            // and status updates share the aggregation below.
            aVerifier.QualityDrawUpdate += new EventHandler<QualityDrawEventArgs>(verifier_QualityDrawUpdate);
            aVerifier.QualityDrawProgressUpdate += new EventHandler<QualityDrawEventArgs>(verifier_QualityDrawUpdate);

            this.verifier.Add(aStockComponent, aVerifier);

            // Seeded with null so the verifier counts as not taking part in any draw until it
            // reports one; the RUNNING and ENDED handlers skip null entries.
            this.fullStockQualityDrawEventStore.Add(aVerifier, null);
            this.zoomAreaQualityDrawEventStore.Add(aVerifier, null);
            return aVerifier;
        }

        /// <summary>
        /// Disposes each non-null verifier through IDisposable; the cast throws
        /// InvalidCastException for a verifier type that does not implement it.
        /// </summary>
        private void UnregisterVerifiers()
        {
            foreach (WelrivikVerification entry in this.verifier.Values)
            {
                if (entry != null)
                    ((IDisposable)entry).Dispose();
            }
            IDisposable thisAsIDisposable = this.verifier as IDisposable;
            if (thisAsIDisposable != null)
                thisAsIDisposable.Dispose();
        }

        /**
         * Gets the verifier registered for the given stock component.
         * @return The registered verifier or <code>null</code> if no verifier is registered for the component.
         */
        public virtual WelrivikVerification this[LatheComponents stockComponent]
        {
            get
            {
                // TryGetValue leaves the local at null when the component is not registered, which
                // gives the null return documented above.
                WelrivikVerification verifier;
                this.verifier.TryGetValue(stockComponent, out verifier);
                return verifier;
            }
        }

        /**
         * Gets all currently registered verifiers.
         * @return All registered verifiers.
         */
        public virtual ICollection<WelrivikVerification> AllInstances
        {
            // Dictionary.ValueCollection is a live view, not a copy: later registrations show up
            // in it, and registering while a caller enumerates it makes the enumeration throw
            // InvalidOperationException.
            get { return verifier.Values; }
        }

        public virtual ICollection<LatheComponents> AllComponents
        {
            // Also a live view, of the dictionary's keys, with the same enumeration rule as
            // AllInstances.
            get { return verifier.Keys; }
        }

        /**
         * @see VerifierBase#setSelectionMode
         */
        public virtual VerifierSelectionMode SelectionMode
        {
            get { return selectionMode; }  
            set
            {
                // The cached value is what RegisterVerifier copies into later verifiers; the loop
                // updates the ones already registered. The other setters below follow the same
                // pattern.
                selectionMode = value;
                foreach (WelrivikVerification v in verifier.Values)
                {
                    v.SelectionMode = value;
                }
            }
        }

        /**
         * @see VerifierBase#setMoveID
         */
        public virtual float MoveID
        {
            get { return moveID; }
            set
            {
                moveID = value;
                foreach (WelrivikVerification v in verifier.Values)
                {
                    v.MoveID = value;
                }
            }
        }

        /**
         * @see VerifierBase#setRapidMode
         */
        public virtual bool RapidMode
        {

            get { return rapidMode; }
            set
            {
                rapidMode = value;
                foreach (WelrivikVerification v in verifier.Values)
                {
                    v.RapidMode = value;
                }
            }
        }

        /**
         * @see VerifierBase#setMeshQuality
         */
        public virtual int MeshQuality
        {
            get { return meshQuality; }  
            set
            {
                meshQuality = value;
                foreach (WelrivikVerification v in verifier.Values)
                {
                    v.MeshQuality = value;
                }
            }
        }

        /**
         * @see VerifierBase#setOperation
         */
        public virtual int Operation
        {
            get { return operation; }
            set
            {
                // Unlike the other setters, assigning the current value again does nothing: with
                // Operation already 5, setting 5 skips the loop, so a verifier whose Operation was
                // changed directly keeps its own value.
                if (this.operation != value)
                {
                    this.operation = value;
                    foreach (WelrivikVerification v in verifier.Values)
                    {
                        v.Operation = value;
                    }
                }
            }
        }

        /**
         * @see VerifierBase#setCurrentCutTool
         */
        public virtual int CurrentCutTool
        {
            get { return currentCutTool; }
            set
            {
                currentCutTool = value;
                foreach (WelrivikVerification v in verifier.Values)
                {
                    v.CurrentCutTool = value;
                }
            }
        }

        /**
         * @see VerifierBase#setToolBehavior
         */
        public virtual VerifierToolBehavior ToolBehavior
        {
            get { return toolBehavior; }
            set
            {
                toolBehavior = value;
                foreach (WelrivikVerification v in verifier.Values)
                {
                    v.ToolBehavior = value;
                }
            }
        }

        /// <summary>
        /// Write-only with no cached field, so RegisterVerifier has no value to copy; only
        /// verifiers registered at the time of the set receive it.
        /// </summary>
        public virtual VerifierStockSpindleMode StockSpindleMode
        {
            set
            {
                foreach (WelrivikVerification v in verifier.Values)
                {
                    v.StockSpindleMode = value;
                }
            }
        }

        /**
         * Returns the number of triangles drawn by all verifiers combined.
         * Useful to compare the memory consumption of different simulation
         * runs. Note: Roll-back of a simulation affects the number of triangles
         * drawn and therefore result into different values depending on the
         * simulation path.
         * @return The number of triangles drawn by all verifiers combined.
         */

        public virtual int TrianglesDrawn
        {
            get
            {
                // Sums each verifier's count; with no verifiers the result is 0.
                int result = 0;
                foreach (WelrivikVerification v in verifier.Values)
                {
                    result += v.TrianglesDrawn;
                }
                return result;
            }
        }

        /**
         * Returns the average of precision of all registered verifiers.
         */

        public float AveragePrecision
        {
            get
            {
                int n = verifier.Count;
                float result = 0.0f;
                // The guard returns 0 for an empty registry instead of dividing 0 by 0. Example:
                // precisions 0.5 and 1.5 give accu 2.0 and 2.0 / 2 = 1.0.
                if (n > 0)
                {
                    float accu = 0.0f;
                    foreach (WelrivikVerification v in verifier.Values)
                    {
                        accu += v.Precision;
                    }
                    result = accu / (float)n;
                }
                return result;
            }
        }

        /**
         * @see VerifierBase#reset
         */
        public virtual void Reset()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.Reset();
            }
        }

        /**
         * @see VerifierBase#resetToInitialStock
         */
        public virtual void ResetToInitialStock()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.ResetToInitialStock();
            }
        }

        /**
         * @see VerifierBase#forceRedraw
         */
        public virtual void ForceRedraw()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.ForceRedraw();
            }
        }

        /**
         * @see VerifierBase#getVerificationResult
         */
        public virtual VerificationResult GetVerificationResult()
        {
            // Results are combined as bit flags: a verifier returning 1 and another returning 2
            // give 3. With no verifiers the cast yields the enum value 0.
            int result = 0;
            foreach (WelrivikVerification v in verifier.Values)
            {
                result |= (int)v.GetVerificationResult();
            }
            return (VerificationResult)result;
        }

        /**
         * @see VerifierBase#onSimulationEnded
         */
        public virtual void OnSimulationEnded()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.OnSimulationEnded();
            }
        }

        /**
         * @see VerifierBase#onSimulationStopped
         */
        public virtual void OnSimulationStopped()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.OnSimulationStopped();
            }
        }

        /**
         * @see VerifierBase#getBufferedVerificationResults
         */
        public virtual List<MergedBufferedResult> GetBufferedVerificationResults()
        {
            // Stays null, and is returned as null, when no verifier is registered.
            List<MergedBufferedResult> bufferedResults = null;
            foreach (WelrivikVerification v in verifier.Values)
            {
                List<BufferedResult> currentBufferedVerficationResults = v.GetBufferedVerificationResults();
                // The first verifier in enumeration order seeds one MergedBufferedResult per
                // entry, so its list length fixes the length of the result.
                if (bufferedResults == null)
                {
                    bufferedResults = new List<MergedBufferedResult>(currentBufferedVerficationResults.Count);
                    foreach (BufferedResult bufferedResult in currentBufferedVerficationResults)
                    {
                        bufferedResults.Add(new MergedBufferedResult(bufferedResult));
                    }
                    
                }
                else
                {
                    // Later lists are merged by position: entry i folds into merged entry i. A
                    // later list longer than the first makes bufferedResults[i] throw
                    // ArgumentOutOfRangeException; a shorter one leaves the trailing merged
                    // entries unchanged.
                    int i = 0;
                    foreach (BufferedResult bufferedResult in currentBufferedVerficationResults)
                    {
                        MergedBufferedResult infoToBeMerged = bufferedResults[i];
                        infoToBeMerged.Merge(bufferedResult);
                        ++i;
                    }
                }
            }
            return bufferedResults;
        }

        /**
         * @see VerifierBase#saveStock
         */
        public virtual void SaveStock(Stream stream)
        {
            // Each verifier writes in turn to the same stream in dictionary order; LoadStock
            // consumes the stream with the same loop, so it relies on the same verifiers in the
            // same order as when saving.
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.SaveStock(stream);
            }
        }

        /**
         * @see VerifierBase#loadStock
         */
        public virtual void LoadStock(Stream stream)
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.LoadStock(stream);
            }
        }

        /**
         * @see VerifierBase#setTool
         */
        public virtual void SetTool(Tool tool, int toolId)
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.SetTool(tool, toolId);
            }
        }

        /**
         * @see VerifierBase#setTools
         */
        public virtual void SetTools(List<ToolParameters> tools)
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.SetTools(tools);
            }
        }

        /**
         * @see VerifierBase#bufferedCut
         */

        public virtual unsafe void BufferedCut(MathPoint* startFrame, MathPoint* endFrame)
        {
            // The same frame pointers go to every verifier, so they must stay valid until the
            // whole loop has finished.
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.BufferedCut(startFrame, endFrame);
            }
        }

        /**
         * @see VerifierBase#bufferedThreadCut
         */
        public virtual unsafe void BufferedThreadCut(MathPoint* startFrame, MathPoint* endFrame, float pitch, float offset,
                bool trueHelix)
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.BufferedThreadCut(startFrame, endFrame, pitch, offset, trueHelix);
            }
        }

        /**
         * @see VerifierBase#bufferedCircularSweepCut
         */
        public virtual unsafe void BufferedCircularSweepCut(MathPoint* startFrame, HgPoint* circleCenter, HgPoint* circlePlaneNormal, float sweepAngle,
                float heightChange, float radiusChange)
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.BufferedCircularSweepCut(startFrame, circleCenter, circlePlaneNormal, sweepAngle, heightChange, radiusChange);
            }
        }

        /**
         * @see VerifierBase#bufferThreadMove
         */
        public virtual unsafe void BufferThreadMove(MathPoint* startFrame, MathPoint* endFrame, float startSpindleAngle, float endSpindleAngle)
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.BufferThreadMove(startFrame, endFrame, startSpindleAngle, endSpindleAngle);
            }
        }

        /**
         * @see VerifierBase#cut
         */
        public virtual unsafe bool Cut(MathPoint* startFrame, MathPoint* endFrame)
        {
            bool change = false;
            foreach (WelrivikVerification v in verifier.Values)
            {
                // The non-short-circuit |= runs Cut on every verifier even after one has reported
                // a change; the result is true if any did, and false when none are registered.
                change |= v.Cut(startFrame, endFrame);
            }
            return change;
        }

        /**
         * @see VerifierBase#threadCut
         */
        public virtual unsafe bool ThreadCut(MathPoint* startFrame, MathPoint* endFrame, float pitch, float offset, bool trueHelix)
        {
            bool change = false;
            foreach (WelrivikVerification v in verifier.Values)
            {
                // As in Cut, every verifier cuts and any single change makes the result true.
                change |= v.ThreadCut(startFrame, endFrame, pitch, offset, trueHelix);
            }
            return change;
        }

        /**
         * @see VerifierBase#circularSweepCut
         */
        public virtual unsafe bool CircularSweepCut(MathPoint* startFrame, HgPoint* circleCenter, HgPoint* circlePlaneNormal, float sweepAngle,
                float heightChange, float radiusChange)
        {
            bool change = false;
            foreach (WelrivikVerification v in verifier.Values)
            {
                // As in Cut, every verifier cuts and any single change makes the result true.
                change |= v.CircularSweepCut(startFrame, circleCenter, circlePlaneNormal, sweepAngle, heightChange, radiusChange);
            }
            return change;
        }

        /**
         * @see VerifierBase#incrementZoom
         */
        public virtual void IncreaseZoom()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.IncreaseZoom();
            }
        }

        /**
         * @see VerifierBase#decrementZoom
         */
        public virtual void DecreaseZoom()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.DecreaseZoom();
            }
        }

        /**
         * @see VerifierBase#resetStockSpindleAutoMode
         */
        public virtual void ResetStockSpindleAutoMode()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.ResetStockSpindleAutoMode();
            }
        }

        /**
         * @see VerifierBase#getColorSchemeExtent
         */
        public virtual void GetColorSchemeExtent(WorkpieceDrawMode drawMode, out float min, out float max)
        {
            // With no verifier registered both bounds come back as 0; otherwise isFirst lets the
            // first verifier's extent seed them.
            min = 0.0f;
            max = 0.0f;
            bool isFirst = true;
            foreach (WelrivikVerification v in verifier.Values)
            {
                float currentMin, currentMax;
                v.GetColorSchemeExtent(drawMode, out currentMin, out currentMax);
                // Example: extents (-1, 2) then (-3, 1) give min -3 and max 2.
                if (isFirst || currentMin < min)
                    min = currentMin;
                if (isFirst || currentMax > max)
                    max = currentMax;
                isFirst = false;
            }
        }

        /**
         * @see VerifierBase#setComparisonColorScheme
         */
        public virtual void SetComparisonColorScheme(float negTolerance, float posTolerance, float offset)
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.SetComparisonColorScheme(negTolerance, posTolerance, offset);
            }
        }

        /**
         * @see VerifierBase#showProgressInfo
         */
        public virtual void ShowProgressInfo()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.ShowProgressInfo();
            }
        }

        /**
         * @see VerifierBase#closeProgressInfo
         */
        public virtual void CloseProgressInfo()
        {
            foreach (WelrivikVerification v in verifier.Values)
            {
                v.CloseProgressInfo();
            }
        }

        /**
         * @see VerifierBase#simulateBufferedCutsIfHasStock
         */
        public void SimulateBufferedCutsIfHasStock()
        {
            // The parallel branch is taken only with the ParalellizeMultiVerifier setting and more
            // than one verifier. Parallel.ForEach blocks until every item is done, so both
            // branches return only after each verifier with stock has run SimulateBufferedCuts.
            if (UbvsIniParams.ParalellizeMultiVerifier && verifier.Count > 1)
            {
                var action = new Action<WelrivikVerification>(act_SimulateBufferedCutsIfHasStock);
                Parallel.ForEach(verifier.Values, action);
            }
            else
            {
                foreach (WelrivikVerification v in verifier.Values)
                {
                    // The sequential branch applies the same HasStock check, skipping
                    // SimulateBufferedCuts for verifiers without stock.
                    if (v.HasStock())
                    {
                        v.SimulateBufferedCuts();
                    }
                }
            }
        }
        /// <summary>
        /// Per-item body for Parallel.ForEach, with the same stock check as the sequential loop.
        /// </summary>
        private void act_SimulateBufferedCutsIfHasStock(WelrivikVerification aVerifier)
        {
            if (aVerifier.HasStock())
            {
                aVerifier.SimulateBufferedCuts();
            }
        }

        /// <summary>
        /// Shared handler for both quality-draw events of every registered verifier. The sender
        /// cast throws InvalidCastException for any other sender type; statuses other than the four
        /// listed are ignored.
        /// </summary>
        private void verifier_QualityDrawUpdate(object src, QualityDrawEventArgs args)
        {
            WelrivikVerification verifier = (WelrivikVerification)src;
            switch (args.Status)
            {
                case QualityDrawStatus.STARTED:
                    handleQualityDrawUpdate_STARTED(verifier, args);
                    break;
                case QualityDrawStatus.RUNNING:
                    handleQualityDrawUpdate_RUNNING(verifier, args);
                    break;
                case QualityDrawStatus.ENDED:
                case QualityDrawStatus.CANCELLED:
                    handleQualityDrawUpdate_ENDED_CANCELLED(verifier, args);
                    break;
                default:
                    break;
            }
        }

        private void handleQualityDrawUpdate_RUNNING(WelrivikVerification src, QualityDrawEventArgs args)
        {
            Dictionary<WelrivikVerification, QualityDrawEventArgs> queue;
            // MANUAL draws are tracked in the zoom-area store and every other mode in the
            // full-stock store, so the two kinds of redraw are averaged separately.
            if (args.Mode == QualityDrawMode.MANUAL)
            {
                queue = zoomAreaQualityDrawEventStore;
            }
            else
            {
                queue = fullStockQualityDrawEventStore;
            }
            // Storing src's event first guarantees at least one non-null entry, so
            // manVerifierCount below is never 0.
            queue[src] = args;

            float sum = 0.0f;
            int manVerifierCount = 0;
            // The average covers verifiers with an entry: RUNNING adds its Progress, ENDED or
            // CANCELLED counts as 1, and STARTED adds 0 but still counts. Example: A RUNNING at
            // 0.5, B ENDED, C STARTED give (0.5 + 1 + 0) / 3 = 0.5; verifiers with null entries
            // are left out.
            foreach (QualityDrawEventArgs lArgs in queue.Values)
            {
                if (lArgs != null)
                {
                    ++manVerifierCount;
                    if (lArgs.Status == QualityDrawStatus.RUNNING)
                    {
                        sum = lArgs.Progress + sum;
                    }
                    else if (lArgs.Status == QualityDrawStatus.ENDED || lArgs.Status == QualityDrawStatus.CANCELLED)
                    {
                        sum = sum + 1;
                    }
                }
            }

            this.FireQualityDrawUpdate(args.Mode, QualityDrawStatus.RUNNING, sum / manVerifierCount);
        }

        private void handleQualityDrawUpdate_ENDED_CANCELLED(WelrivikVerification src, QualityDrawEventArgs args)
        {
            Dictionary<WelrivikVerification, QualityDrawEventArgs> queue;
            if (args.Mode == QualityDrawMode.MANUAL)
            {
                queue = zoomAreaQualityDrawEventStore;
            }
            else
            {
                queue = fullStockQualityDrawEventStore;
            }
            queue[src] = args;

            bool skip = false;
            bool anyCancelled = false;
            // The combined end is raised only once every verifier with an entry is ENDED or
            // CANCELLED; the first STARTED or RUNNING entry stops the scan.
            foreach (QualityDrawEventArgs lArgs in queue.Values)
            {
                if (lArgs != null)
                {
                    if (lArgs.Status != QualityDrawStatus.ENDED && lArgs.Status != QualityDrawStatus.CANCELLED)
                    {
                        skip = true;
                        break;
                    }

                    if (lArgs.Status == QualityDrawStatus.CANCELLED)
                    {
                        anyCancelled = true;
                    }
                }
            }

            if (!skip)
            {
                // A single cancelled verifier makes the combined status CANCELLED; progress is
                // passed as 0.
                QualityDrawStatus status = anyCancelled ? QualityDrawStatus.CANCELLED : QualityDrawStatus.ENDED;
                this.FireQualityDrawUpdate(args.Mode, status, 0);
            }
        }

        private void handleQualityDrawUpdate_STARTED(WelrivikVerification src, QualityDrawEventArgs args)
        {
            Dictionary<WelrivikVerification, QualityDrawEventArgs> queue;
            if (args.Mode == QualityDrawMode.MANUAL)
            {
                queue = zoomAreaQualityDrawEventStore;
            }
            else
            {
                queue = fullStockQualityDrawEventStore;
            }

            bool skip = false;
            // Entries from earlier finished redraws do not block a new combined start; they are
            // cleared when it starts.
            queue[src] = null;
            // Any other verifier still STARTED or RUNNING means a combined draw is already under
            // way, so skip stays true and no second STARTED is raised. Example: A starts while B
            // is ENDED from an earlier draw, so the store is cleared and STARTED fires; B then
            // starts while A is STARTED and is only recorded.
            foreach (QualityDrawEventArgs lArgs in queue.Values)
            {
                skip = (lArgs != null && lArgs.Status != QualityDrawStatus.ENDED && lArgs.Status != QualityDrawStatus.CANCELLED) ? true : skip;
            }

            if (!skip)
            {
                // The keys are copied to a list so the loop does not enumerate the dictionary it
                // is writing to.
                foreach (WelrivikVerification key in new List<WelrivikVerification>(queue.Keys))
                {
                    queue[key] = null;
                }
            }
            // Recorded after the clearing so the starter's own event survives it and counts in
            // later RUNNING averages.
            queue[src] = args;

            if (!skip)
            {
                this.FireQualityDrawUpdate(args.Mode, QualityDrawStatus.STARTED, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // With disposing true the verifiers are disposed first, and the finally still runs the
            // base cleanup if one of them throws. From a finalizer only the base cleanup runs and
            // the verifiers are not touched.
            if (disposing)
            {
                try
                {
                    UnregisterVerifiers();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
