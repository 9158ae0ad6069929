using System.Runtime.InteropServices;

using MeldeRix.Util;


namespace MeldeRix
{
    /// <summary>
    /// This abstract base class represents a stock in the simulation. Stocks can have targets that were defined for comparison.
    /// Also they return a mesh instance that contains the current state of the simulation.
    /// </summary>
    public abstract partial class Stock
    {
        /// <summary>
        /// Fixed at construction; subclasses read it through Id, so a stock keeps the same id for
        /// its whole lifetime.
        /// </summary>
        private readonly int m_id;
        private readonly Simulation m_simulation;

        /// <summary>
        /// Returns true if the stock is empty and has no shape defined.
        /// As this method has to communicate with the native C# bridge, it must not be called in rendering or time-critical loops.
        /// </summary>
        public abstract bool IsEmpty { get; }

        /// <summary>
        /// Initializes model for this stock.  Needs to be called before anything else can be called.  Be sure the ModelManager has been setup first!
        /// </summary>
        public abstract void Initialize();

        /// <summary>
        /// Initializes the target of this stock from the current initial mesh that can be set by calling <see cref="Target"/>.
        /// </summary>
        public abstract void InitializeTarget();

        /// <summary>
        /// If any changes to the simulation were made since the last call to <see cref="Simulation.Play"/> or <see cref="Simulation.DisablePlay"/>, calling this function updates the stock shape to that state.
        /// Otherwise the function returns immediately.
        /// Multi-threading warning: this function has to lock an internal mutex for its calculation. Do not use it in threads that need to return quick, e.g. rendering threads.
        /// So it is better to call it from the main thread right before a repaint is triggered.
        /// </summary>
        public abstract void Triangulate();

        /// <summary>
        /// Returns a copy of the current stock mesh the simulation produced.
        /// </summary>
        /// <param name="tolerance">The distance between the returned mesh and the analytically correct stock surface.</param>
        /// <returns>A triangle mesh of the current stock mesh.</returns>
        public abstract Meshf GetMesh(float tolerance);

        /// <summary>
        /// Changes no stock state here; each subclass decides how the given box maps onto its own
        /// model.
        /// </summary>
        public abstract void Zoom(BoundingBoxf bbox);

        /// <summary>
        /// Removes the chunks from workpiece, which also touch the given touch point in workpiece coordinates or are outside of the workpiece.
        /// </summary>
        /// <param name="touchPointGlobal">Point in global([WCS][MCS]) coordinates. Chunks touching this point get removed.</param>
        /// <param name="pointTolerance">Chunks within pointTolerance to the touch point will be removed</param>
        /// <param name="keepTouchingChunk">If true preserves the largest chunk that touches the workpiece.
        /// We use this for the following simulations: things that we have already verified are machined.
        /// The largest chunk is the largest remaining piece of stock in the piece.
        /// For workpieces that have been split, we preserve the largest portion of the part.
        /// For multi-sim, everything that is verified (not in play) will stay, regardless of size.</param>
        /// <returns>The total number of chunks remaining in the workpiece.</returns>
        public abstract int DeleteChunks(Vectorf touchPointGlobal, float pointTolerance, bool keepTouchingChunk);

        /// <summary>
        /// Return surface info at probe point which is in global ([WCS][MCS]) coordinates.
        /// </summary>
        public abstract Optional<StockSurfaceInfo> TryGetSurfaceInfoAt(Point3d<float> point);

        /// <summary>
        /// Subclasses compute this from their own initial mesh, so the base class never needs to
        /// know the mesh format.
        /// </summary>
        protected abstract Vectorf CalculateInitialMeshCenter();

        /// <summary>the unique id of the stock</summary>
        public int Id
        {
            get { return m_id; }
        }

        /// <summary>the simulation that contains the stocks</summary>
        public Simulation Simulation
        {
            get { return m_simulation; }
        }

        /// <summary>
        /// The initial stock mesh, if set. The stock target is used for visualization.
        /// Multi-threading warning: this member function sets stock data, which can influence the rendering process.
        /// Make sure that this setter is not called during rendering.
        /// Use the simulation mutex in the caller to protect the call.
        /// </summary>
        public virtual Meshf Target
        {
            // Returns the stored reference, not a copy, so callers that change the mesh change the
            // target seen by rendering.
            get { return m_targetMesh; }
            set { m_targetMesh = value; }
        }

        /// <summary>
        /// Returns true if the target is defined and false if the target is null.
        /// </summary>
        public virtual bool HasTarget
        {
            // Any non-null mesh counts as a target, even one with no triangles.
            get { return Target != null; }
        }


        private Meshf m_targetMesh;
        private Vectorf m_initialMeshCenter;


        /// <summary>
        /// Neither argument is checked here, so a null simulation only shows up later through the
        /// Simulation property.
        /// </summary>
        public Stock(int id, Simulation sim)
        {
            m_id = id;
            m_simulation = sim;
        }

        /// <summary>
        /// Captures the specified frame (history index). This is implemented only for IOF. Ignored otherwise.
        /// </summary>
        public virtual void Capture(int frame)
        {
            // does nothing. Only IOF supports bookmarking.
        }
        /// <summary>
        /// Implemented only for IOF stock. Ignored otherwise.
        /// </summary>
        public virtual void DeleteCapturedFramesBefore(int frame)
        {
            // does nothing. Only IOF supports bookmarking.
        }

        /// <summary>
        /// Implemented only for IOF stock. Ignored otherwise.
        /// </summary>
        public virtual void DeleteCapturedFramesAfter(int frame)
        {
            // does nothing. Only IOF supports bookmarking.
        }

        /// <summary>
        /// Implemented only for IOF stock. Ignored otherwise.
        /// </summary>
        public virtual void GoToCachedTriangulationFrame(int frame)
        {
            // does nothing. Only IOF supports bookmarking.
        }
    }
}
