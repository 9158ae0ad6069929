/*
 * Renders one operation's toolpath as a sorted collection of slice renderers, ordered by each
 * slice's first move index. Line, point and tool-vector slices are built asynchronously: each
 * creator's task gets a continuation that adds the slice under m_slicesLock only if the task ran
 * to completion. Wire-vector and quick-verify slices are added directly. Each read and write of
 * the slice collection takes the same lock, and bounding boxes are cached per start position, stop
 * position and visibility flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MeldeRix.Graphics;
using MeldeRix.Util;

namespace MeldeRix
{
    public partial class SlicingToolpathRenderer : Renderer, IToolpathRenderer
    {
        /// <summary>
        /// If anything in the try block throws, including the missing-tool check, the finally block
        /// disposes the half-built object before the exception propagates.
        /// </summary>
        public SlicingToolpathRenderer(IOperation<IMove> operation, int opIdx, int toolColorIdx, int numMovesBeforeThis, ISimStreamParameterAdapter parameters, IPickingColorTable pickingColorTable, Optional<ArmOrTurretAxisGroup> armOrTurretAxisGroup)
        {
            m_boundingBoxCache = new ObjectCache<BoundingBoxf, System.Tuple<int, int, bool>>();
            m_pickingColorTable = pickingColorTable;
            m_opIdx = opIdx;
            m_operation = operation;
            m_slices = new SortedList<int, ToolpathSliceRenderer>(new DuplicateKeyComparer<int>());
            m_slicesLock = new object();

            m_toolColorIdx = toolColorIdx;
            // The offset is the total number of moves in all earlier operations, as computed by
            // the BackPlotter that creates this section.
            m_moveIdxOffset = numMovesBeforeThis;

            m_armOrTurretAxisGroup = armOrTurretAxisGroup;

            bool initializationSuccessful = false;
            try
            {
                Parameters = parameters;

                if (!m_operation.Tool.HasValue)
                {
                    throw new System.ArgumentException("Operation must have tool.", nameof(operation));
                }

                initializationSuccessful = true;
            }
            finally
            {
                if (!initializationSuccessful)
                {
                    ((System.IDisposable)this).Dispose();
                }
            }

            
        }

        #region Interface

        public ISimStreamParameterAdapter Parameters { get; set; }

        public virtual RenderingOptions Options { get; set; }

        public virtual int PositionToStartFrom
        {
            get;set;
        }

        public virtual int PositionToStopAfter
        {
            get; set;
        }

        public IToolpathLineCreator LineCreator
        {
            get; set;
        }
        public IToolpathPointCreator PointCreator
        {
            get; set;
        }
        public IToolpathLineCreator UpperWireHolderLineCreator
        {
            get; set;
        }
        public IToolpathPointCreator UpperWireHolderPointCreator
        {
            get; set;
        }
        public IToolpathVectorCreator VectorCreator
        {
            get; set;
        }
        public IToolpathWireVectorCreator WireVectorCreator
        {
            get; set;
        }
        public IQuickVerifyCreator QuickVerifyCreator
        {
            get; set;
        }

        public IEnumerable<ToolpathSliceRenderer> Items
        {
            // Copies the slices under the lock, so callers can enumerate the snapshot while
            // continuations keep adding slices.
            get { lock (m_slicesLock) { return m_slices.Values.ToList(); } }
        }

        /// <summary>
        /// The cache key is the current start position, stop position and visibility flag, for
        /// example (0, 99, true). The union of all slice boxes is recomputed only when the cache
        /// has no value for that key, and the computation holds the slice lock.
        /// </summary>
        public virtual BoundingBoxf GetBoundingBox(bool visibleOnly)
        {
            Tuple<int, int, bool> currentKey = new Tuple<int, int, bool>(PositionToStartFrom, PositionToStopAfter, visibleOnly);
            if (!m_boundingBoxCache.HasValueToKey(currentKey))
            {
                lock (m_slicesLock)
                {
                    BoundingBoxCalculator boundingBoxCalculator = new BoundingBoxCalculator();
                    foreach (ToolpathSliceRenderer toolpathSliceRenderer in this.m_slices.Values)
                    {
                        boundingBoxCalculator.Add(toolpathSliceRenderer.GetBoundingBox(visibleOnly));
                    }
                    m_boundingBoxCache.Update(boundingBoxCalculator.BoundingBox, currentKey);
                }
            }
            return m_boundingBoxCache.GetValueOrDefault();
        }

        #endregion

        #region internals

        public IPickingColorTable PickingColorTable
        {
            get { return m_pickingColorTable; }
        }

        public IOperation<IMove> Operation
        {
            get { return m_operation; }
        }

        public int OperationIndex
        {
            get { return m_opIdx; }
        }
        

        public int MoveIdxOffset
        {
            get { return m_moveIdxOffset; }
        }

        #endregion

        #region Private Members

        private ObjectCache<BoundingBoxf, Tuple<int, int, bool>> m_boundingBoxCache;

        private readonly IPickingColorTable m_pickingColorTable;
        private readonly int m_opIdx;
        private readonly IOperation<IMove> m_operation;
        private readonly SortedList<int, ToolpathSliceRenderer> m_slices;
        private object m_slicesLock;
        private readonly int m_toolColorIdx;
        private readonly int m_moveIdxOffset;

        private Optional<ArmOrTurretAxisGroup> m_armOrTurretAxisGroup;

        #endregion

        #region Renderer

        protected override void InternalUpdateContext()
        {
        }

        protected override void InternalDispose()
        {
        }
        #endregion


        #region Create

        /// <summary>
        /// With no creator, returns a completed task and adds no slice. Otherwise it returns the
        /// continuation task, which finishes after AddLinesRenderer has run or has been skipped
        /// because the polyline task did not run to completion.
        /// </summary>
        private Task TryCreateLinesRendererAsync(int firstIndex, int lastIndex, IToolpathLineCreator lineCreator, LineDisplayAttributes lineDisplayAttribs)
        {
            if (lineCreator != null)
            {
                var task = lineCreator.GetPolylinesAsync(OperationIndex, firstIndex, lastIndex);
                // The captured Action calls AddLinesRenderer with the task and these arguments. It
                // is passed as continuation state and invoked only by the static ContinueWith.
                System.Action continueAction = VariableCapture.Capture(AddLinesRenderer, task, firstIndex, lastIndex, lineDisplayAttribs);
                return task.ContinueWith(ContinueWith, continueAction);
            }
            else
            {
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Same pattern as the lines version, using the point creator and AddPointsRenderer.
        /// </summary>
        private Task TryCreatePointsRendererAsync(int firstIndex, int lastIndex, IToolpathPointCreator lineCreator)
        {
            if (lineCreator != null)
            {
                var task = lineCreator.GetPointsAsync(OperationIndex, firstIndex, lastIndex);
                Action continueAction = VariableCapture.Capture(AddPointsRenderer, task, firstIndex, lastIndex);
                return task.ContinueWith(ContinueWith, continueAction);
            }
            else
            {
                return Task.CompletedTask;
            }
        }

        private Task TryCreateVectorRendererAsync(int firstIndex, int lastIndex)
        {
            if (VectorCreator != null)
            {
                var pointsTask = VectorCreator.GetPointsAsync(OperationIndex, firstIndex, lastIndex);
                var orientationsTask = VectorCreator.GetOrientationsAsync(OperationIndex, firstIndex, lastIndex);
                // WhenAll completes successfully only if both the point and the orientation task
                // do; otherwise ContinueWith skips AddVectorRenderer and no slice is added.
                var task = Task.WhenAll(pointsTask, orientationsTask);
                Action continueAction = VariableCapture.Capture(AddVectorRenderer, pointsTask, orientationsTask, firstIndex, lastIndex);
                return task.ContinueWith(ContinueWith, continueAction);
            }
            else
            {
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Unlike the line, point and vector slices, this slice is created and added at once
        /// without awaiting a task; it receives this renderer and the index range.
        /// </summary>
        private void TryCreateWireVectorRenderer(int firstIndex, int lastIndex)
        {
            if (this.WireVectorCreator != null)
            {
                ToolpathSliceWireVectorRenderer toolpathSliceWireVectorRenderer = new ToolpathSliceWireVectorRenderer(this, firstIndex, lastIndex);
                lock (m_slicesLock)
                {
                    this.m_slices.Add(toolpathSliceWireVectorRenderer.FirstIndex, toolpathSliceWireVectorRenderer);
                }
            }
        }

        /// <summary>
        /// Adds a quick-verify slice at once for the given tool and range, but only when a
        /// quick-verify creator is set.
        /// </summary>
        private void TryCreateQuickVerifyRenderer(int firstIndex, int lastIndex, ITool tool)
        {
            if (this.QuickVerifyCreator != null)
            {
                ToolpathSliceQuickVerifyRenderer slice = new ToolpathSliceQuickVerifyRenderer(this, tool, firstIndex, lastIndex);
                lock (m_slicesLock)
                {
                    this.m_slices.Add(slice.FirstIndex, slice);
                }
            }
        }

        #endregion


        #region Continuation Callbacks

        /// <summary>
        /// Blocks the calling thread, yielding its time slice on each poll, until the task
        /// finishes. Returns true only when the task ran to completion, so a faulted or cancelled
        /// task gives false.
        /// </summary>
        private bool Await<ResultT>(Task<ResultT> task)
        {
            // spin/block until task has finished (blocking wait)
            if(!task.IsCompleted)
            {
                do
                {
                    System.Threading.Thread.Yield();
                }
                while (!task.IsCompleted);
            }

            return task.Status == TaskStatus.RanToCompletion;
        }

        /// <summary>
        /// Static, with the work carried in state, so the continuation holds no instance reference.
        /// A faulted or cancelled task leaves the state Action uninvoked without throwing, so the
        /// continuation task itself still completes normally.
        /// </summary>
        private static void ContinueWith(Task task, object state)
        {
            if (task.Status == TaskStatus.RanToCompletion)
            {
                Action continueAction = (Action)state;
                continueAction();
            }
        }

        /// <summary>
        /// Reading task.Result does not block here, because this runs only from ContinueWith after
        /// the task has run to completion.
        /// </summary>
        private void AddLinesRenderer(Task<IReadOnlyList<Optional<IEnumerable<Vectorf>>>> task, int firstIndex, int lastIndex, LineDisplayAttributes lineDisplayAttribs)
        {
            var linesRenderer = new ToolpathSliceLinesRenderer(this, task.Result, firstIndex, lastIndex, lineDisplayAttribs);
            lock (m_slicesLock)
            {
                this.m_slices.Add(linesRenderer.FirstIndex, linesRenderer);
            }
        }

        private void AddPointsRenderer(Task<IReadOnlyList<Optional<Vectorf>>> task, int firstIndex, int lastIndex)
        {
            var pointsRenderer = new ToolpathSlicePointsRenderer(this, task.Result, firstIndex, lastIndex);
            lock (m_slicesLock)
            {
                this.m_slices.Add(pointsRenderer.FirstIndex, pointsRenderer);
            }
        }

        private void AddVectorRenderer(Task<IReadOnlyList<Optional<Vectorf>>> pointsTask, Task<IReadOnlyList<Optional<Vectorf>>> orientationsTask, int firstIndex, int lastIndex)
        {
            // merge position and orientation results
            var points = pointsTask.Result;
            var orientations = orientationsTask.Result;
            // Pairs the i-th point with the i-th orientation through CombineOptionalVectors. Both
            // results are ready, because WhenAll finished successfully before this runs.
            var merged = ReadOnlyList.Zip(points, orientations, Module1.CombineOptionalVectors);

            // create toolpath vector renderer with merged results
            var vectorRenderer = new ToolpathSliceToolVectorRenderer(this, merged, firstIndex, lastIndex);

            lock (m_slicesLock)
            {
                this.m_slices.Add(vectorRenderer.FirstIndex, vectorRenderer);
            }
        }

        #endregion
    }
}
