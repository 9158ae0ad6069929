/*
 * Turns native simulation-engine notifications into .NET events on the Simulator wrapper. Each
 * private On… method receives the raw engine pointer and, for most notifications, a native node
 * pointer. It casts that node to the base machine-item pointer where needed, wraps it through
 * NodeFactory, and raises the matching public event with the Simulator itself as sender. Handlers
 * run synchronously on whatever thread calls the On… method. The file also holds the native engine
 * handle, node enumeration overloads that all funnel into one predicate-taking generic overload,
 * and the public Dispose entry point.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using MeldeRix.detail;
using cncsim;

namespace MeldeRix.CNCSim
{
    public partial class Simulator : IDisposable
    {
        /// <summary>
        /// Native engine handle; readonly, so it stays bound to one engine for the wrapper's
        /// lifetime and is visible to derived types only within this assembly.
        /// </summary>
        private protected readonly NativeEngine m_native;
        internal readonly EngineCallbackRegister m_register;
        internal readonly NativeEngineLister m_nativeEngineLister;

        /// <summary>
        /// Public static and not readonly, so assignments anywhere change the value for every
        /// Simulator; starts at 0.
        /// </summary>
        public static int DEFAULT_CHANNEL_ID = 0;

        /// <summary>
        /// Forwards to the generic overload with T fixed to MachineItemNode, so the results are not
        /// narrowed to a subtype.
        /// </summary>
        public IEnumerable<MachineItemNode> GetAllNodes() { return GetAllNodes<MachineItemNode>(); }

        /// <summary>
        /// Same as the parameterless form, but hands the caller's predicate through unchanged to
        /// the generic two-argument overload.
        /// </summary>
        public IEnumerable<MachineItemNode> GetAllNodes(Func<MachineItemNode, bool> predicate) { 
            return GetAllNodes<MachineItemNode>(predicate);
        }

        /// <summary>
        /// Passes null as the predicate; how null is treated is decided by the two-argument
        /// GetAllNodes&lt;T&gt; overload.
        /// </summary>
        public IEnumerable<T> GetAllNodes<T>() where T : MachineItemNode {
            return GetAllNodes<T>(null);
        }

        /// <summary>
        /// Standard dispose pattern: Dispose(true) does the managed and native cleanup, then
        /// SuppressFinalize stops the finalizer from running, so the cleanup is not repeated during
        /// garbage collection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The native sender pointer is ignored; subscribers always see this Simulator as sender,
        /// with empty event data.
        /// </summary>
        private unsafe void OnBoundingBoxChanged(mwEngine* sender){
            // Copying the delegate to a local before the null check means a subscriber removed on
            // another thread between the check and the call cannot cause a null invocation.
            EventHandler evt = BoundingBoxChanged;

            if ( evt != null)
                evt(this, new EventArgs()); 

        }

        public event EventHandler BoundingBoxChanged;

        /// <summary>
        /// Node-carrying callbacks share one shape: wrap the native node via NodeFactory, then
        /// raise the event with SimulatorEventArgs holding that wrapper.
        /// </summary>
        private unsafe void OnVisualRepresentationChanged(mwEngine* sender, mwMachineItemNode* node){
            EventHandler<SimulatorEventArgs> evt = VisualRepresentationChanged;

            var nodeObj = NodeFactory.Instantiate(node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> VisualRepresentationChanged;


        /// <summary>
        /// The native type here is a tool node, so it is cast to mwMachineItemNode* because
        /// NodeFactory.Instantiate takes the base pointer type; the same cast appears in every
        /// handler whose node parameter is a more specific type.
        /// </summary>
        private unsafe void OnToolsChanged(mwEngine* sender, mwToolNode* node){
            EventHandler<SimulatorEventArgs> evt = ToolsChanged;

            var nodeObj = NodeFactory.Instantiate((mwMachineItemNode*)node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> ToolsChanged;


        private unsafe void OnStockChanged(mwEngine* sender, mwStockNode* node){
            EventHandler<SimulatorEventArgs> evt = StockChanged;

            var nodeObj = NodeFactory.Instantiate((mwMachineItemNode*)node);

            if ( evt != null) 
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> StockChanged;
        

        /// <summary>
        /// Target changes arrive as a stock-node pointer, like OnStockChanged, but raise the
        /// separate TargetChanged event.
        /// </summary>
        private unsafe void OnTargetChanged(mwEngine* sender, mwStockNode* node){
            EventHandler<SimulatorEventArgs> evt = TargetChanged;

            var nodeObj = NodeFactory.Instantiate((mwMachineItemNode*)node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> TargetChanged;


        private unsafe void OnGeometriesChanged(mwEngine* sender, mwMachineItemNode* node){
            EventHandler<SimulatorEventArgs> evt = GeometriesChanged;

            var nodeObj = NodeFactory.Instantiate(node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> GeometriesChanged;


        private unsafe void OnRotatedGeometriesChanged(mwEngine* sender, mwMachineItemNode* node){
            EventHandler<SimulatorEventArgs> evt = RotatedGeometriesChanged;

            var nodeObj = NodeFactory.Instantiate(node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> RotatedGeometriesChanged;


        /// <summary>
        /// Collision-state changes arrive as a geometry-node pointer and are upcast before
        /// wrapping.
        /// </summary>
        private unsafe void OnIsInCollisionChanged(mwEngine* sender, mwGeometryNode* node){
            EventHandler<SimulatorEventArgs> evt = IsInCollisionChanged;

            var nodeObj = NodeFactory.Instantiate((mwMachineItemNode*)node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> IsInCollisionChanged;


        /// <summary>
        /// Still raised whenever this callback runs; the attribute below only warns callers that
        /// subscribe.
        /// </summary>
        private unsafe void OnTransformationNodeChanged(mwEngine* sender, mwTransformationNode* node){
            EventHandler<SimulatorEventArgs> evt = TransformationNodeChanged;

            var nodeObj = NodeFactory.Instantiate((mwMachineItemNode*)node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        [Obsolete("Deprecated since 2018.12. This event will only be triggered when calling the deprecated TransformationNode.SetLocalMatrixNonSpinning function.")]
        public event EventHandler<SimulatorEventArgs> TransformationNodeChanged;

        private unsafe void OnBaseMatrixChanged(mwEngine* sender, mwMachineItemNode* node){
            EventHandler<SimulatorEventArgs> evt = BaseMatrixChanged;

            var nodeObj = NodeFactory.Instantiate(node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> BaseMatrixChanged;


        /// <summary>
        /// Raised for a stock node when its asynchronous tessellation succeeds; no failure
        /// counterpart exists among these handlers.
        /// </summary>
        private unsafe void OnAsyncTessellationSucceeded(mwEngine* sender, mwStockNode* node){
            EventHandler<SimulatorEventArgs> evt = AsyncTessellationSucceeded;

            var nodeObj = NodeFactory.Instantiate((mwMachineItemNode*)node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> AsyncTessellationSucceeded;


        /// <summary>
        /// The argument is the root of the affected subtree, not each node in it. Subscribers
        /// receive one event per subtree and must walk its children themselves.
        /// </summary>
        private unsafe void OnSubTreeAdded(mwEngine* sender, mwMachineItemNode* subTreeRoot){
            EventHandler<SimulatorEventArgs> evt = SubTreeAdded;

            var subTreeRootObj = NodeFactory.Instantiate(subTreeRoot);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(subTreeRootObj)); 

        }

        public event EventHandler<SimulatorEventArgs> SubTreeAdded;


        private unsafe void OnSubTreeRemoved(mwEngine* sender, mwMachineItemNode* subTreeRoot){
            EventHandler<SimulatorEventArgs> evt = SubTreeRemoved;

            var subTreeRootObj = NodeFactory.Instantiate(subTreeRoot);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(subTreeRootObj)); 

        }

        public event EventHandler<SimulatorEventArgs> SubTreeRemoved;


        private unsafe void OnSubTreeMoved(mwEngine* sender, mwMachineItemNode* subTreeRoot){
            EventHandler<SimulatorEventArgs> evt = SubTreeMoved;

            var subTreeRootObj = NodeFactory.Instantiate(subTreeRoot);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(subTreeRootObj)); 

        }

        public event EventHandler<SimulatorEventArgs> SubTreeMoved;


        /// <summary>
        /// The machine-definition root is upcast and wrapped like any other node, so subscribers
        /// get it through the same SimulatorEventArgs type.
        /// </summary>
        private unsafe void OnMachineDefinitionChanged(mwEngine* sender, mwMachineDefinitionNode* root){
            EventHandler<SimulatorEventArgs> evt = MachineDefinitionChanged;

            var rootObj = NodeFactory.Instantiate((mwMachineItemNode*)root);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(rootObj)); 

        }

        public event EventHandler<SimulatorEventArgs> MachineDefinitionChanged;


        private unsafe void OnNodeCreated(mwEngine* sender, mwMachineItemNode* node){
            EventHandler<SimulatorEventArgs> evt = NodeCreated;

            var nodeObj = NodeFactory.Instantiate(node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> NodeCreated;


        /// <summary>
        /// Raised while the native node is being disposed, so the wrapper handed to subscribers
        /// refers to a node that is going away.
        /// </summary>
        private unsafe void OnNodeDisposing(mwEngine* sender, mwMachineItemNode* node){
            EventHandler<SimulatorEventArgs> evt = NodeDisposing;

            var nodeObj = NodeFactory.Instantiate(node);

            if ( evt != null)
                evt(this, new SimulatorEventArgs(nodeObj)); 

        }

        public event EventHandler<SimulatorEventArgs> NodeDisposing;

        /// <summary>
        /// MarshalAs U1 marshals the bool as one byte, matching a native one-byte bool rather than
        /// the default four-byte Win32 BOOL.
        /// </summary>
        private unsafe void OnRefineStarted(mwEngine* sender, mwStockNode* subTreeRoot, [MarshalAs(UnmanagedType.U1)] bool isAutoRefine)
        {
            // Refine notifications form a sequence on a stock node: started, progress updates,
            // step completions, then completed or cancelled; each gets its own event.
            EventHandler<RefineStartedEventArgs> evt = RefineStarted;

            var root = NodeFactory.Instantiate((mwMachineItemNode*)subTreeRoot);

            // RefineStartedEventArgs also carries whether the refine was started automatically, as
            // reported by the native flag.
            if (evt != null)
                evt(this, new RefineStartedEventArgs(root, isAutoRefine));
        }

        public event EventHandler<RefineStartedEventArgs> RefineStarted;


        /// <summary>
        /// The float progress value is passed to SimulatorProgressEventArgs unchanged, with no
        /// scaling or clamping here.
        /// </summary>
        private unsafe void OnRefineProgressUpdated(mwEngine* sender, mwStockNode* subTreeRoot, float progress)
        {
            EventHandler<SimulatorProgressEventArgs> evt = RefineProgressUpdated;

            var root = NodeFactory.Instantiate((mwMachineItemNode*)subTreeRoot);

            if (evt != null)
                evt(this, new SimulatorProgressEventArgs(root, progress));
        }

        public event EventHandler<SimulatorProgressEventArgs> RefineProgressUpdated;

        private unsafe void OnRefineCompleted(mwEngine* sender, mwStockNode* subTreeRoot)
        {
            EventHandler<SimulatorEventArgs> evt = RefineCompleted;

            var root = NodeFactory.Instantiate((mwMachineItemNode*)subTreeRoot);

            if (evt != null)
                evt(this, new SimulatorEventArgs(root));
        }

        public event EventHandler<SimulatorEventArgs> RefineCompleted;

        private unsafe void OnRefineCancelled(mwEngine* sender, mwStockNode* subTreeRoot)
        {
            EventHandler<SimulatorEventArgs> evt = RefineCancelled;

            var root = NodeFactory.Instantiate((mwMachineItemNode*)subTreeRoot);

            if (evt != null)
                evt(this, new SimulatorEventArgs(root));
        }

        public event EventHandler<SimulatorEventArgs> RefineCancelled;

        /// <summary>
        /// Unlike the other refine callbacks, this one names its pointer node rather than
        /// subTreeRoot. It is handled the same way: upcast, wrap, raise.
        /// </summary>
        private unsafe void OnRefineStepCompleted(mwEngine* sender, mwStockNode* node)
        {
            EventHandler<SimulatorEventArgs> evt = RefineStepCompleted;

            var node_ = NodeFactory.Instantiate((mwMachineItemNode*)node);

            if (evt != null)
                evt(this, new SimulatorEventArgs(node_));
        }

        public event EventHandler<SimulatorEventArgs> RefineStepCompleted;


        /// <summary>
        /// Carries no node; uses the shared EventArgs.Empty instance, as there is no per-event
        /// data.
        /// </summary>
        private unsafe void OnOperationCompleted(mwEngine* sender)
        {
            EventHandler evt = OperationCompleted;

            if (evt != null)
                evt(this, EventArgs.Empty); 
        }

        public event EventHandler OperationCompleted;

        /// <summary>
        /// The only handler that passes the native sender onward: the event args receive the raw
        /// engine pointer.
        /// </summary>
        private unsafe void OnSetAxesCalled(mwEngine* sender)
        {
            EventHandler<SetAxesCalledEventArgs> evt = SetAxesCalled;

            // Unlike the node handlers, the args object is created only when there is a
            // subscriber, so the native pointer is not wrapped when nobody listens.
            if (evt != null)
            {
                var e = new SetAxesCalledEventArgs(sender);
                evt(this, e);
            }
        }

        public event EventHandler<SetAxesCalledEventArgs> SetAxesCalled;
    }
}
