/*
 * Extends Simulation with engine, interpolator, listener and axis-value handles, an axis
 * controller and a bookmark register, and tears them down in a fixed order. Dispose(true) first
 * runs DestroyMembers, which disposes the axis controller, drops the bookmark register and calls
 * DestroyEngine. It then disposes the base and each handle, ending with the engine handle. Stocks
 * exposes the base stock dictionary retyped through DictionaryUtils.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.Util;
using static MeldeRix.Util.DictionaryUtils;
using static MeldeRix.Util.ListUtils;
using System.Windows.Media.Media3D;
using System.Collections;

namespace MeldeRix
{
    public unsafe partial class IOFSimulation : Simulation, ISimulationWithAxisController, ICustomBookmarkSupportingSimulation
    {
        /// <summary>
        /// Hands the caller a new EngineHandle built from m_engine rather than the field itself,
        /// and whatever the caller passed in is overwritten.
        /// </summary>
        public virtual void get_Engine(ref EngineHandle engine)
        {
            EngineHandle engineCopy = new EngineHandle(m_engine);
            engine = engineCopy;
        }

        /// <summary>
        /// AxisController with information about axes.
        /// </summary>
        public virtual AxisController AxisController
        {
            get { return this.m_axisController; }
        }


        /// <summary>
        /// RAPID_CHANNEL_ID becomes 0 and FEED_CHANNEL_ID becomes 1 once for the type, before any
        /// instance code reads them.
        /// </summary>
        static IOFSimulation()
        {
            FEED_CHANNEL_ID = 1;
            RAPID_CHANNEL_ID = 0;
        }

        private static int RAPID_CHANNEL_ID;
        private static int FEED_CHANNEL_ID;

        #region Constructors and destructor...

        private void DestroyMembers()
        {
            // The as-cast yields null both when m_axisController is null and when it does not
            // implement IDisposable, so either case skips Dispose without throwing.
            var displosable = m_axisController as System.IDisposable;

            if (displosable != null)
                displosable.Dispose();

            // After this, BookmarkRegister returns null.
            this.m_bookmarkRegister = null;

            DestroyEngine();
        }
        #endregion Constructors and destructor

        #region Events...
        public event EventHandler CombinedOperationStarting;
        /// <summary>
        /// Copying the handler into a local means the null test and the call see the same delegate,
        /// even if a subscriber detaches in between.
        /// </summary>
        protected void raise_CombinedOperationStarting(object sender, EventArgs e)
        {
            EventHandler handler = this.CombinedOperationStarting;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public event EventHandler CombinedOperationEnded;
        protected void raise_CombinedOperationEnded(object sender, EventArgs e)
        {
            EventHandler handler = this.CombinedOperationEnded;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        #endregion Events

        #region Public properties...
        #region Public overriden...
        public virtual IReadOnlyDictionary<int, IBookmarkSupportingStock> Stocks
        {
            // Passes base.Stocks through DictionaryUtils.Downcast with IOFStock as the value type,
            // then through Upcast with IBookmarkSupportingStock, keeping int keys.
            get { return DictionaryUtils.Upcast<int, IBookmarkSupportingStock, int, IOFStock>(DictionaryUtils.Downcast<int, IOFStock, int, Stock>(base.Stocks)); }
        }

        public virtual IBookmarkRegister BookmarkRegister
        {
            get { return this.m_bookmarkRegister; }
        }
        #endregion Public overriden

        #region Public dispose...
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Each step sits in the finally of the one before, so an exception from one step
                // does not stop the later steps from running. The handles are disposed only after
                // base.Dispose.
                try
                {
                    DestroyMembers();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            this.m_bufferedAxisValues.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                this.m_engineListener.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    this.m_engineInterpolator.Dispose();
                                }
                                finally
                                {
                                    // The engine handle is disposed last, after the listener and
                                    // interpolator handles, and after DestroyEngine has already
                                    // run inside DestroyMembers.
                                    this.m_engine.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // When disposing is false, only DestroyEngine and base.Dispose(false) run, and the
                // handle objects are left alone. base.Dispose still runs if DestroyEngine throws.
                try
                {
                    DestroyEngine();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion Public dispose
        #endregion Public properties

        #region Member variables...
        private CNCSim.Simulator m_simulator;

        private readonly EngineHandle m_engine;
        private readonly EngineInterpolatorHandle m_engineInterpolator;
        private readonly EngineListenerHandle m_engineListener;

        private AxisController m_axisController;
        private bool m_collisionPairsInvalidated;
        private List<Tuple<SimulationPosition, MachineMoveSegment>> m_moveBuffer;
        private readonly AxisValuesHandle m_bufferedAxisValues;

        private readonly List<string> m_lastOperationNodesWithMeshReplacements;

        private LoopSpecificExtraData m_loopSpecificExtraData;

        /// <summary>
        /// Combined operation stack size.
        /// </summary>
        private int m_combinedOperationStackSize;

        /// <summary>
        /// Cached bounding boxes.
        /// </summary>
        private Dictionary<SimulationBoundingBoxType, BoundingBoxf> m_cachedBoundingBoxes;

        /// <summary>
        /// List of collision pairs to always ignore (not add them to the collision pair tables)
        /// </summary>
        private List<PairAndKindOfIgnorance> m_ignoredCollisionPairs;

        private readonly List<KeyValuePair<string, string>> m_steadyRestBetweenArmsCollisionPairs;

        private readonly List<string> m_threadingRotAxisNodeNames;

        private int m_collisionCheckingHash;

        private bool m_axisOverrunsEnabled;

        private Dictionary<string, IOFStock> m_stocksLockup;

        private IEnumerable<string> m_mountedNodes;

        // Bookmarks.
        private BookmarkRegister m_bookmarkRegister;
        #endregion Member variables
    }
}
