/*
 * Keeps one toolpath renderer per operation in an operation list and hands out their combined
 * geometry and bounding box. AddRemainingSections builds the renderers lazily: it appends sections
 * for operations not yet covered and, once a settings change or an incomplete operation list has
 * set a flag, throws them all away and starts again. The creator objects set on the properties are
 * copied onto each new SlicingToolpathRenderer only when it is built, so they should be set before
 * the first build. Dispose removes both event subscriptions and disposes the sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MeldeRix.Graphics;
using MeldeRix.SimulationSettings;
using MeldeRix.Util;

namespace MeldeRix
{
    #region BackPlotter

    public partial class BackPlotter : IDisposable
    {
        /// <summary>
        /// Subscribes to two events on objects it does not own, so Dispose must be called to
        /// unsubscribe them.
        /// </summary>
        public BackPlotter(IOperationList<IOperation<IMove>, IMove> operations,
                           SimulationSettingsProvider simulationSettings,
                           ISimStreamParameterAdapter paramters,
                           IPickingColorTable pickingColorTable,
                           RedrawRequiredBroadcaster broadcaster,
                           Optional<ArmOrTurretAxisGroup> armOrTurretAxisGroup)
        {
            m_simulationSettings = simulationSettings;
            m_operations = operations;
            m_redrawRequiredBroadcaster = broadcaster;
            m_pickingColorTable = pickingColorTable;
            m_parameters = paramters;
            // Starts false so that the first AddRemainingSections appends sections instead of
            // clearing an empty list.
            m_toolpathAnalysisChanged = false;
            m_armOrTurretAxisGroup = armOrTurretAxisGroup;

            m_toolpathSections = new List<IToolpathRenderer>();
            m_numMovesProcessed = 0;
            m_operations.SetToIncomplete += Operations_OnSetToIncomplete;
            m_simulationSettings.ToolpathSettingsChanged += Settings_ToolpathSettingsChanged;
        }


        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Unsubscribes first so that no event can set the rebuild flag while sections are being
        /// torn down. Sections that are not IDisposable, such as EmptyToolpathRenderer, are
        /// skipped.
        /// </summary>
        private void DisposeManaged()
        {
            m_simulationSettings.ToolpathSettingsChanged -= Settings_ToolpathSettingsChanged;
            m_operations.SetToIncomplete -= Operations_OnSetToIncomplete;
            foreach (IToolpathRenderer toolpathRenderer in m_toolpathSections)
            {
                IDisposable disposable = toolpathRenderer as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            m_toolpathSections.Clear();
        }

        #region Interface

        /// <summary>
        /// Returns the live list, not a copy, so a caller enumerating it while AddRemainingSections
        /// adds sections gets the List enumerator's modification exception.
        /// </summary>
        public IEnumerable<IToolpathRenderer> ToolpathSections
        {
            get { return m_toolpathSections; }
        }

        public Optional<ArmOrTurretAxisGroup> ArmOrTurretAxisGroup
        {
            get { return m_armOrTurretAxisGroup; }
        }

        public IToolpathLineCreator LineCreator
        {
            get { return m_toolpathLineCreator; }
            set { m_toolpathLineCreator = value; }
        }

        public IToolpathPointCreator PointCreator
        {
            get { return m_toolpathPointCreator; }
            set { m_toolpathPointCreator = value; }
        }

        public IToolpathLineCreator UpperWireHolderLineCreator
        {
            get { return m_toolpathUpperWireHolderLineCreator; }
            set { m_toolpathUpperWireHolderLineCreator = value; }
        }

        public IToolpathPointCreator UpperWireHolderPointCreator
        {
            get { return m_toolpathUpperWireHolderPointCreator; }
            set { m_toolpathUpperWireHolderPointCreator = value; }
        }

        public IToolpathWireVectorCreator WireVectorCreator
        {
            get { return m_toolpathWireVectorCreator; }
            set { m_toolpathWireVectorCreator = value; }
        }

        public IToolpathVectorCreator VectorCreator
        {
            get { return m_toolpathVectorCreator; }
            set { m_toolpathVectorCreator = value; }
        }

        public IQuickVerifyCreator QuickVerifyCreator
        {
            get { return m_toolpathQuickVerifyCreator; }
            set { m_toolpathQuickVerifyCreator = value; }
        }


        /// <summary>
        /// Asks for the polyline of the single move step ending at MoveIndex. It draws only if the
        /// task has already finished successfully and never waits, so a pending task draws nothing
        /// on this call. Only the first entry of the result is used.
        /// </summary>
        public void DrawLine(IToolpathLineCreator lineCreator, SimulationPosition simulationPosition)
        {
            int operationIndex = simulationPosition.OperationIndex;
            int startIdx = simulationPosition.MoveIndex - 1;
            int stopIdx = simulationPosition.MoveIndex;
            var task = lineCreator.GetPolylinesAsync(operationIndex, startIdx, stopIdx);
            if (task.IsCompleted && !task.IsCanceled && !task.IsFaulted)
            {
                var optionalPolyline = task.Result[0];
                if (optionalPolyline.HasValue)
                {
                    IEnumerable<Vectorf> polylines = optionalPolyline.Value;
                    // What follows is an implementation of OpenGL GL_LINES drawing:
                    var startPnt = polylines.First();
                    using (var enumer = polylines.Skip(1).GetEnumerator())
                    {
                        while (enumer.MoveNext())
                        {
                            var endPnt = enumer.Current;
                            Module1.glVertex3f(startPnt.X, startPnt.Y, startPnt.Z);
                            Module1.glVertex3f(endPnt.X, endPnt.Y, endPnt.Z);
                            startPnt = endPnt;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases each section's resources but keeps the sections in the list. The rebuild in
        /// AddRemainingSections also disposes and removes them.
        /// </summary>
        public void FreeResources()
        {
            foreach (IToolpathRenderer renderer in m_toolpathSections)
            {
                renderer.FreeResources();
            }
        }

        /// <summary>
        /// Each section appends its own geometry to the shared list. Empty placeholder sections add
        /// nothing.
        /// </summary>
        public ICollection<Geometry3dView> GetToolpath()
        {
            ICollection<Geometry3dView> polylines = new List<Geometry3dView>();

            foreach (var toolpathRenderer in m_toolpathSections)
            {
                toolpathRenderer.GetToolpathSection(polylines);
            }
            return polylines;
        }


        public void SetSimulationPosition(SimulationPosition position, bool isAtEnd)
        {
            m_isAtEnd = isAtEnd;
            m_simulationPosition = position;
        }


        /// <summary>
        /// Brings the list of sections up to date with the operation list, rebuilding from scratch
        /// first if the flag is set. Each operation index gets exactly one section, so the section
        /// count equals the number of operations already handled.
        /// </summary>
        public void AddRemainingSections()
        {
            if (m_toolpathAnalysisChanged)
            {
                m_toolpathAnalysisChanged = false;
                foreach (var section in m_toolpathSections)
                {
                    section.FreeResources();
                    IDisposable disp = section as IDisposable;
                    disp?.Dispose();
                }
                m_toolpathSections.Clear();
                // Resetting the offset and the completeness flag makes the loop below start at
                // operation 0 with a move offset of 0.
                m_numMovesProcessed = 0;
                m_operationsComplete = false;
            }
            if (!m_operationsComplete)
            {
                var operations = m_operations;
                // Completeness is read before the loop. If the list is complete, later calls skip
                // the loop until SetToIncomplete or a settings change sets the rebuild flag. If it
                // is not complete, later calls resume at the first operation that has no section.
                m_operationsComplete = operations.IsComplete;
                int idx = m_toolpathSections.Count;
                while (idx < operations.Count)
                {
                    // Adds the move count of the previous operation, so each section receives the
                    // total number of moves in all operations before it. For operations with 10, 5
                    // and 7 moves the offsets are 0, 10 and 15, and this still holds when the loop
                    // resumes on a later call, because the offset already includes every operation
                    // before idx - 1.
                    if (idx != 0)
                    {
                        m_numMovesProcessed += m_operations[idx - 1].Count;
                    }
                    else
                    {
                        m_numMovesProcessed += 0;
                    }
                    var operation = operations[idx];
                    if (operation.Tool.HasValue)
                    {
                        // The colour index is looked up by tool id in the operation list's table.
                        // The creators are copied from this object's properties at this moment.
                        var section = new SlicingToolpathRenderer(operation, idx, operations.ToolColorIndex[operation.Tool.Value.ToolId], m_numMovesProcessed, m_parameters, m_pickingColorTable, m_armOrTurretAxisGroup)
                        {
                            LineCreator = LineCreator,
                            PointCreator = PointCreator,
                            UpperWireHolderLineCreator = UpperWireHolderLineCreator,
                            UpperWireHolderPointCreator = UpperWireHolderPointCreator,
                            VectorCreator = VectorCreator,
                            WireVectorCreator = WireVectorCreator,
                            QuickVerifyCreator = QuickVerifyCreator
                        };
                        // Only tool-bearing sections are registered for redraw notifications. The
                        // placeholder added below is not.
                        m_redrawRequiredBroadcaster.Register(section);
                        m_toolpathSections.Add(section);
                    }
                    else
                    {
                        // An operation without a tool still gets a placeholder, so that position
                        // idx in the list always matches operation idx.
                        var empty = new EmptyToolpathRenderer();
                        m_toolpathSections.Add(empty);
                    }
                    ++idx;
                }
            }
        }


        /// <summary>
        /// Builds any missing sections first, so the box covers every operation currently in the
        /// list. Each section's box, including the null that EmptyToolpathRenderer returns, is fed
        /// to the calculator.
        /// </summary>
        public BoundingBoxf GetBoundingBox(bool visibleOnly)
        {
            AddRemainingSections();
            BoundingBoxCalculator calculator = new BoundingBoxCalculator();
            foreach (IToolpathRenderer renderer in m_toolpathSections)
            {
                calculator.Add(renderer.GetBoundingBox(visibleOnly));
            }
            return calculator.BoundingBox;
        }


        /// <summary>
        /// Only marks the sections as stale and asks for a redraw. The actual rebuild happens on
        /// the next AddRemainingSections.
        /// </summary>
        private void Settings_ToolpathSettingsChanged(object sender, EventArgs e)
        {
            m_toolpathAnalysisChanged = true;
            m_redrawRequiredBroadcaster.TriggerRedrawRequired();
        }


        /// <summary>
        /// Sets the rebuild flag without asking for a redraw, unlike the settings handler.
        /// </summary>
        private void Operations_OnSetToIncomplete(object sender, EventArgs e)
        {
            m_toolpathAnalysisChanged = true;
        }
        #endregion

        #region Private Members

        private IToolpathLineCreator m_toolpathLineCreator;
        private IToolpathPointCreator m_toolpathPointCreator;
        private IToolpathLineCreator m_toolpathUpperWireHolderLineCreator;
        private IToolpathPointCreator m_toolpathUpperWireHolderPointCreator;
        private IToolpathWireVectorCreator m_toolpathWireVectorCreator;
        private IToolpathVectorCreator m_toolpathVectorCreator;
        private IQuickVerifyCreator m_toolpathQuickVerifyCreator;

        private SimulationSettingsProvider m_simulationSettings;
        private IOperationList<IOperation<IMove>, IMove> m_operations;
        private RedrawRequiredBroadcaster m_redrawRequiredBroadcaster;
        private List<IToolpathRenderer> m_toolpathSections;
        /// <summary>
        /// Running total of moves in the operations already handled, used as the move offset for
        /// the next section.
        /// </summary>
        private int m_numMovesProcessed;
        private IPickingColorTable m_pickingColorTable;
        private SimulationPosition m_simulationPosition;
        private bool m_isAtEnd;
        /// <summary>
        /// True once the operation list has been seen as complete; while it is true,
        /// AddRemainingSections skips the loop.
        /// </summary>
        private bool m_operationsComplete;

        private RenderingOptions m_options;
        private ISimStreamParameterAdapter m_parameters;

        /// <summary>
        /// Set by either event handler and cleared when AddRemainingSections rebuilds.
        /// </summary>
        private bool m_toolpathAnalysisChanged;

        private Optional<ArmOrTurretAxisGroup> m_armOrTurretAxisGroup;
        #endregion
    }
    #endregion
}
