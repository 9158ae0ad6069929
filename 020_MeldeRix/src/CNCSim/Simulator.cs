using System;
using System.Collections.Generic;
using cncsim;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
  /// <summary>
  /// Simulator represents the virtual machine. The visual part of the simulation is handled by the GraphicsRoot, the logical part by the machine tree (MachineRoot, ToolRoot, StockRoot, TargetRoot). Actions supported by the Simulator are methods of this class (Render, Reset, Move, AddInitialTransformation, Deserialize, Serialize,  AddInitialGeometry, ...)
  /// </summary>
 public unsafe partial class Simulator : IDisposable
  {
		private protected readonly NativePointerRef m_native;
		private protected readonly EngineHandle m_register;
		private protected readonly NativeObjectHandle m_nativeEngineLister;

		internal bool IsDisposed
		{
			get
			{
				bool disposed = m_native.IsDisposed();
				// Keeps this object reachable until the native check has returned, so the GC
				// cannot treat it as dead while m_native is still being read.
				GC.KeepAlive(this);
				return disposed;
			}
		}

		/// <summary>
		/// This is the public disposal path. It releases the native resources and removes this
		/// object from the finalization queue, so a later finalizer pass does no work.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this object reachable until the whole disposal sequence has returned.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Releases the lister first, then the register handle, then the native pointer. When
		/// disposing is false, nothing is touched, because these fields are managed objects that
		/// may already have been finalized.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The nested try/finally runs every later Dispose even if an earlier one throws.
				// If more than one throws, the exception from the later Dispose replaces the
				// earlier one.
				try
				{
					((IDisposable)m_nativeEngineLister).Dispose();
				}
				finally
				{
					// m_native is released in the innermost finally, so it is always disposed
					// last, even when both other disposals fail.
					try
					{
						((IDisposable)m_register).Dispose();
					}
					finally
					{
						((IDisposable)m_native).Dispose();
					}
				}
			}
		}

    /// <summary>
    /// This field is static and writable, so assigning it changes the value for every Simulator in
    /// the process.
    /// </summary>
    public static int DEFAULT_CHANNEL_ID = 0;

    /// <summary>
    /// Returns all nodes up to the assembly level. Includes MachineItemRoots, MachineDefinitonRoot, StockRoot, TargetRoot.
    /// </summary>
    public IEnumerable<MachineItemNode> GetAllNodes()
    {
      // Every overload ends in GetAllNodes<T>(predicate), so enumeration and filtering live in one
      // method.
      return GetAllNodes<MachineItemNode>();
    }

    /// <summary>
    /// Returns all nodes up to the assembly level that match the predicate. Includes MachineItemRoots, MachineDefinitonRoot, StockRoot, TargetRoot.
    /// </summary>
    public IEnumerable<MachineItemNode> GetAllNodes(Func<MachineItemNode, bool> predicate)
    {
      return GetAllNodes<MachineItemNode>(predicate);
    }

    /// <summary>
    /// Returns all nodes of type T up to the assembly level. Includes MachineItemRoots, MachineDefinitonRoot, StockRoot, TargetRoot.
    /// </summary>
    public IEnumerable<T> GetAllNodes<T>() where T : MachineItemNode
    {
      // The null predicate is what gives this overload its contract of returning every node of
      // type T.
      return GetAllNodes<T>(null);
    }

    public event EventHandler BoundingBoxChanged;

    private void OnBoundingBoxChanged(mwEngine* sender)
    {
      // The event is copied to a local before the null check. A handler removed on another thread
      // between the check and the call then cannot cause a NullReferenceException.
      var handler = this.BoundingBoxChanged;
      var e = EventArgs.Empty;
      if (handler != null)
        handler(this, e);
    }

    /// <summary>
    /// Occurs each time a new node was created. This is the case when the following actions are executed: AddInitialGeometry(), AddInitialTransformation(), LoadModel(), LoadModels, LoadModelsFromMachineDefinitionFile(), AddMachineDefinitionRoot() (for node and its children).
    /// </summary>
    public event EventHandler<SimulatorEventArgs> NodeCreated;

    /// <summary>
    /// The On* methods share one pattern: convert the native node, then raise the event with this
    /// Simulator as sender. The mwEngine* sender argument is never used.
    /// </summary>
    private void OnNodeCreated(mwEngine* sender, mwMachineItemNode* node)
    {
      EventHandler<SimulatorEventArgs> handler = this.NodeCreated;
      // The node is converted even when nobody is subscribed, so Util.ProcessMachineItemNode runs
      // for every notification.
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode(node));
      if (handler != null)
        handler(this, e);
      // Keeps this Simulator reachable until all handlers have returned. The raw pointers passed
      // in do not root any managed object.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time the visual representation node is changed. This is the case when the following actions are executed: AddGeometryToModel(), AddGeometryToModelFromStlFile(), AddGeometryToModelFromStlStream(), AddGeometryToModelFromAsciiStlStream(), AddGeometryToModelFromX3DStream(), AddGeometryToModelFromX3DFile(), AddVirtualCamera(), AddCameraArm(), AddCameraCharacteristics(), CreateLinearConstraint(), CreateRotationalConstraint(), CreateBankConstraint(), AddGeometryToStock*(), ReconstructStockSolid*()
    /// </summary>
    public event EventHandler<SimulatorEventArgs> VisualRepresentationChanged;

    private void OnVisualRepresentationChanged(mwEngine* sender, mwMachineItemNode* node)
    {
      EventHandler<SimulatorEventArgs> handler5 = this.VisualRepresentationChanged;
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode(node));
      if (handler5 != null)
        handler5(this, simulatorEventArgs);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time a tool node is changed. This is the case when the following actions are executed: AddLengthOffset()
    /// </summary>
    public event EventHandler<SimulatorEventArgs> ToolsChanged;

    private void OnToolsChanged(cncsim.mwEngine* sender, cncsim.mwToolNode* node)
    {
      EventHandler<SimulatorEventArgs> handler4 = this.ToolsChanged;
      // The tool node is passed as mwMachineItemNode* so the same converter used for every other
      // node type handles it too.
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)node));
      if (handler4 != null)
        handler4(this, simulatorEventArgs);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time event stock node is changed. This is the case when the following actions are executed: AddGeometryToModel(), AddGeometryToModelFromStlFile(), AddGeometryToModelFromStlStream(), AddGeometryToModelFromAsciiStlStream(), AddGeometryToModelFromX3DStream(), AddGeometryToModelFromX3DFile(), AddVirtualCamera(), AddGeometryToStock(), AddGeometryToStockFromString().
    /// </summary>
    public event EventHandler<SimulatorEventArgs> StockChanged;

    private void OnStockChanged(mwEngine* sender, mwStockNode* node)
    {
      EventHandler<SimulatorEventArgs> handler3 = this.StockChanged;
      // The stock node goes through the common machine-item converter, like every other node kind.
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)node));
      if (handler3 != null)
        handler3(this, simulatorEventArgs);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time the target node is changed. This is the case when the following actions are executed: AddGeometryToModel(), AddGeometryToModelFromStlFile(), AddGeometryToModelFromStlStream(), AddGeometryToModelFromAsciiStlStream(), AddGeometryToModelFromX3DStream(), AddGeometryToModelFromX3DFile(), AddVirtualCamera().
    /// </summary>
    public event EventHandler<SimulatorEventArgs> TargetChanged;

    private void OnTargetChanged(mwEngine* sender, mwStockNode* node)
    {
      EventHandler<SimulatorEventArgs> handler2 = this.TargetChanged;
      // Target notifications carry an mwStockNode*, so they are converted the same way as stock
      // notifications.
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)node));
      if (handler2 != null)
        handler2(this, simulatorEventArgs);
      GC.KeepAlive(this);
    }

    public event EventHandler<SimulatorEventArgs> GeometriesChanged;

    private void OnGeometriesChanged(mwEngine* sender, mwMachineItemNode* node)
    {
      EventHandler<SimulatorEventArgs> handler = this.GeometriesChanged;
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode(node));
      if (handler != null)
        handler(this, e);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time moving forward produces a local matrix. This is the case when the following actions are executed. Note: If the TransformationNode has inactive children (its children have a local matrix that was set up with spindle = false), only the local matrix of the TransformationNode itself is re-calculated. The inactive subtree is updated the subsequent time moving a distance greater zero produces a local matrix.
    /// </summary>
    public event EventHandler<SimulatorEventArgs> RotatedGeometriesChanged;

    private void OnRotatedGeometriesChanged(mwEngine* sender, mwMachineItemNode* node)
    {
      EventHandler<SimulatorEventArgs> handler2 = this.RotatedGeometriesChanged;
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode(node));
      if (handler2 != null)
        handler2(this, simulatorEventArgs);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time collision state of the geometry node or its child changes. This is the case when the following actions are executed: MoveForward(), Move(),  AddGeometryToModel()
    /// </summary>
    public event EventHandler<SimulatorEventArgs> IsInCollisionChanged;

    private void OnIsInCollisionChanged(mwEngine* sender, mwGeometryNode* node)
    {
      EventHandler<SimulatorEventArgs> handler3 = this.IsInCollisionChanged;
      // The geometry node is converted through the common machine-item path. Subscribers receive
      // the generic wrapper that Util returns.
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)node));
      if (handler3 != null)
        handler3(this, simulatorEventArgs);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time additional transformations are applied to a node, e.g., the function SetAdditionalLocalMatrix() or rotates the node such as SetLocalMatrixNonSpinning(). This is the case when the following actions are executed: AddGeometryToModel(), AddInitialTransformation(), AddVirtualCamera(), CreateBankConstraint(), CreateLinearConstraint(), CreateRotationalConstraint(), SetAdditionalLocalMatrix(), SetLocalMatrixNonSpinning()
    /// </summary>
    [Obsolete("Deprecated since 2018.12. This event will only be triggered when calling the deprecated TransformationNode.SetLocalMatrixNonSpinning function.")]
    public event EventHandler<SimulatorEventArgs> TransformationNodeChanged;

    private void OnTransformationNodeChanged(mwEngine* sender, mwTransformationNode* node)
    {
      EventHandler<SimulatorEventArgs> handler3 = this.TransformationNodeChanged;
      // Only the obsolete event is raised here. Subscribers to other events are not notified from
      // this callback.
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)node));
      if (handler3 != null)
        handler3(this, simulatorEventArgs);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time the base matrix of the node is changed. This is the case when the following actions are executed: SetMachineBaseMatrix(), SetMachineBaseMatrixNonSpinning()
    /// </summary>
    public event EventHandler<SimulatorEventArgs> BaseMatrixChanged;

    private void OnBaseMatrixChanged(mwEngine* sender, mwMachineItemNode* node)
    {
      EventHandler<SimulatorEventArgs> handler3 = this.BaseMatrixChanged;
      SimulatorEventArgs simulatorEventArgs = new SimulatorEventArgs(Util.ProcessMachineItemNode(node));
      if (handler3 != null)
        handler3(this, simulatorEventArgs);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs each time the machine definition is changed. This is the case when the following actions are executed: MoveForward(), Move(),  AddMachineDefinitionRoot(), AddMachineKinematicsAssembly(), RemoveMachineDefinitionRoot()
    /// </summary>
    public event EventHandler<SimulatorEventArgs> MachineDefinitionChanged;

    private void OnMachineDefinitionChanged(mwEngine* sender, mwMachineDefinitionNode* root)
    {
      EventHandler<SimulatorEventArgs> handler = this.MachineDefinitionChanged;
      // The machine definition root is passed as a machine item, so handlers receive it in the
      // same wrapper as any other node.
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)root));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs when an asynchronous tesselation has been applied. This is the case if model.AutoTesselate is true and a mismatch between stock and target has been detected after Simulator.MoveForward(), Simulator.Move(), or Simulator.Refine() has been called or if AddInitialGeometry producing a StockNode has been called with model.AutoTesselate = true;
    /// </summary>
    public event EventHandler<SimulatorEventArgs> AsyncTessellationSucceeded;

    private void OnAsyncTessellationSucceeded(mwEngine* sender, mwStockNode* node)
    {
      EventHandler<SimulatorEventArgs> handler = this.AsyncTessellationSucceeded;
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)node));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }
    public event EventHandler<SimulatorEventArgs> SubTreeAdded;

    private void OnSubTreeAdded(mwEngine* sender, mwMachineItemNode* subTreeRoot)
    {
      EventHandler<SimulatorEventArgs> handler = this.SubTreeAdded;
      // SubTreeAdded, SubTreeRemoved and SubTreeMoved report only the root of the affected
      // subtree. Handlers that need the descendants must walk them from that root.
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode(subTreeRoot));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }
    public event EventHandler<SimulatorEventArgs> SubTreeRemoved;

    private void OnSubTreeRemoved(mwEngine* sender, mwMachineItemNode* subTreeRoot)
    {
      EventHandler<SimulatorEventArgs> handler = this.SubTreeRemoved;
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode(subTreeRoot));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }
    public event EventHandler<SimulatorEventArgs> SubTreeMoved;

    private void OnSubTreeMoved(mwEngine* sender, mwMachineItemNode* subTreeRoot)
    {
      EventHandler<SimulatorEventArgs> handler = this.SubTreeMoved;
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode(subTreeRoot));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    public event EventHandler<SimulatorEventArgs> ChildNodesReordered;

    private void OnChildNodesReordered(mwEngine* sender, mwMachineItemNode* node)
    {
      EventHandler<SimulatorEventArgs> handler = this.ChildNodesReordered;
			SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode(node));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    public event EventHandler<SimulatorEventArgs> NodeDisposing;

		private void OnNodeDisposing(mwEngine* sender, mwMachineItemNode* node)
    {
      EventHandler<SimulatorEventArgs> handler = this.NodeDisposing;
      // The node is converted before the handlers run, so handlers see its state as it is before
      // disposal.
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode(node));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs when refining starts.
    /// </summary>
    public event EventHandler<RefineStartedEventArgs> RefineStarted;

    private void OnRefineStarted(mwEngine* sender, mwStockNode* subTreeRoot, bool isAutoRefine)
    {
      EventHandler<RefineStartedEventArgs> handler = this.RefineStarted;
      // isAutoRefine is forwarded unchanged alongside the converted stock node.
      RefineStartedEventArgs e = new RefineStartedEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)subTreeRoot), isAutoRefine);
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs while refining. Indicates the progress.
    /// </summary>
    public event EventHandler<SimulatorProgressEventArgs> RefineProgressUpdated;

    private void OnRefineProgressUpdated(mwEngine* sender, mwStockNode* subTreeRoot, float progress)
    {
      EventHandler<SimulatorProgressEventArgs> handler = this.RefineProgressUpdated;
      // progress is forwarded exactly as the engine supplies it. No range check or scaling is
      // applied here.
      SimulatorProgressEventArgs e = new SimulatorProgressEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)subTreeRoot), progress);
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs after refine has finished.
    /// </summary>
    public event EventHandler<SimulatorEventArgs> RefineCompleted;

    private void OnRefineCompleted(mwEngine* sender, mwStockNode* subTreeRoot)
    {
      EventHandler<SimulatorEventArgs> handler = this.RefineCompleted;
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)subTreeRoot));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs if refining is cancelled by calling CancelRefining.
    /// </summary>
    public event EventHandler<SimulatorEventArgs> RefineCancelled;

    private void OnRefineCancelled(cncsim.mwEngine* sender, cncsim.mwStockNode* subTreeRoot)
    {
      EventHandler<SimulatorEventArgs> handler = this.RefineCancelled;
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)subTreeRoot));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs at the end of each phase during refining. This event is useful to detect the end of a batch in batch mode or the use of self added volumes during refine.
    /// </summary>
    public event EventHandler<SimulatorEventArgs> RefineStepCompleted;

    private void OnRefineStepCompleted(mwEngine* sender, mwStockNode* node)
    {
      EventHandler<SimulatorEventArgs> handler = this.RefineStepCompleted;
      SimulatorEventArgs e = new SimulatorEventArgs(Util.ProcessMachineItemNode((mwMachineItemNode*)node));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }

    /// <summary>
    /// Occurs after the Simulator has completed its operation. This is the case when the following simulator functions have been called and their execution has finished: Reset() or Simulator.Refine(). It is also the case when processing an NCProgram and all blocks are simulated and there has not been any nonzero travel exceeding the safe distance outside the target during the simulation used in a refine.
    /// </summary>
    public event EventHandler OperationCompleted;

    private void OnOperationCompleted(cncsim.mwEngine* sender)
    {
      EventHandler handler = this.OperationCompleted;
      EventArgs e = EventArgs.Empty;
      if (handler != null)
        handler(this, e);
    }

    /// <summary>
    /// Occurs when SetAxes is called.
    /// </summary>
    public event EventHandler<SetAxesCalledEventArgs> SetAxesCalled;

    /// <summary>
    /// Occurs each time the [AxisProperties] are changed. This is the case when the following functions appear in the machine post-processor file after MILL command: MODE_MILL or MODE_TURN, TURNING_CENTER_LINE, SPINDLE_AXIS, FOR_POSITIONING_SAFEAREA_OFF, FOR_POSITIONING, FOR_FEEDMOVE, ROTARY_DIAMETER, ROTARY_DIAMETER_OFF, MERGE_TOLERANCE, FOR_TOOLCENTERS, FOR_TOOLTIPS, NO_CLAMPING, FOG_LIMIT, SET_DISPLAY_STEP, or when ChangeAxisProperties.
    /// </summary>
    public event EventHandler<AxisPropertiesChangedEventArgs> AxisPropertiesChanged;

    /// <summary>
    /// Occurs each time channel options were updated on a machine node. This event is triggered in the following scenarios:
    /// - PostMachineTask.ApplyOptions of any function: ChangeToolChangeMove, ChangeExportWithoutAttachedItems, ChangeAddCamera, ChangeAddConstraints, ChangeMoveMachineComponents 
    /// - Simulator.Move
    /// </summary>
    public event EventHandler<ChannelOptionsChangedEventArgs> ChannelOptionsChanged;

    private void OnChannelOptionsChanged(mwEngine* sender, mwChannelOptionsChangedEventArgs* args)
    {
      EventHandler<ChannelOptionsChangedEventArgs> handler = this.ChannelOptionsChanged;
      // The native argument block is wrapped through Util.GetApiObj rather than
      // ProcessMachineItemNode, because it is not a machine item node.
      ChannelOptionsChangedEventArgs e = new ChannelOptionsChangedEventArgs(Util.GetApiObj(args));
      if (handler != null)
        handler(this, e);
			GC.KeepAlive(this);
    }
  }
}
