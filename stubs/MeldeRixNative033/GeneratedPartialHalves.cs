// Stand-in for the halves of 033's partial classes that the decompiled tree lacks (they held the calls
// into the native kernel, which is not here): the members the present halves call, and the abstract
// members the classes must override. Properties keep what is set; methods do nothing and return defaults.
using System;
namespace MeldeRix
{
	unsafe partial class BackplotSimulationRendering
	{
		public BackplotSimulationRendering(global::MeldeRix.ISimulation simulation, global::MeldeRix.DataProvider data, global::MeldeRix.ISimStreamParameterAdapter @params, global::MeldeRix.IRendering mainRender) : base(simulation, data, @params, mainRender) { }
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
		public override global::MeldeRix.BoundingBoxFromOpenGL GetVisibleStockBoundingBox(int stockId) { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class BackPlotter
	{
		internal bool Draw(global::MeldeRix.RenderingOptions p0) { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class CollisionCheckingSimulation
	{
		private void Destroy() { }
		public override void Flush() { }
		public override global::MeldeRix.BoundingBoxf GetBoundingBox(global::MeldeRix.SimulationBoundingBoxType bboxType) { return default; }
		protected override global::System.Collections.Generic.List<global::MeldeRix.Stock> InternalInitializeSimulation() { return default; }
		protected override void InternalJumpTo(global::MeldeRix.SimulationPosition curPos, global::MeldeRix.SimulationPosition newPosition) { }
		protected override void InternalNextStep(global::MeldeRix.SimulationPosition currentPos, global::MeldeRix.SimulationPosition nextPos, out global::MeldeRix.Util.Optional<global::MeldeRix.Vectorf> previousToolTipPos, out global::MeldeRix.Util.Optional<global::MeldeRix.Vectorf> toolTipPos) { previousToolTipPos = default; toolTipPos = default; }
		protected override void InternalRecreateEngine() { }
		protected override void InternalResetSimulation() { }
	}
}
namespace MeldeRix
{
	unsafe partial class DataProvider
	{
		internal void ReleaseManagedResources() { }
		internal bool IOFFlavour { get; set; }
	}
}
namespace MeldeRix
{
	unsafe partial class EngineHandle
	{
		public EngineHandle(global::MeldeRix.EngineHandle p0) { }
	}
}
namespace MeldeRix
{
	unsafe partial class HijackedSpaceMouse
	{
		internal void DestroyNativeSpaceMouse() { }
		internal void FinalizeNativeSpaceMouse() { }
	}
}
namespace MeldeRix
{
	unsafe partial class IOFSimulation
	{
		internal void DestroyEngine() { }
		public override void Flush() { }
		public override global::MeldeRix.BoundingBoxf GetBoundingBox(global::MeldeRix.SimulationBoundingBoxType bboxType) { return default; }
		protected override global::System.Collections.Generic.List<global::MeldeRix.Stock> InternalInitializeSimulation() { return default; }
		protected override void InternalJumpTo(global::MeldeRix.SimulationPosition curPos, global::MeldeRix.SimulationPosition newPosition) { }
		protected override void InternalNextStep(global::MeldeRix.SimulationPosition currentPos, global::MeldeRix.SimulationPosition nextPos, out global::MeldeRix.Util.Optional<global::MeldeRix.Vectorf> previousToolTipPos, out global::MeldeRix.Util.Optional<global::MeldeRix.Vectorf> toolTipPos) { previousToolTipPos = default; toolTipPos = default; }
		protected override void InternalRecreateEngine() { }
		protected override void InternalResetSimulation() { }
	}
}
namespace MeldeRix
{
	unsafe partial class IOFSimulationRendering
	{
		public IOFSimulationRendering(global::MeldeRix.ISimulation simulation, global::MeldeRix.DataProvider data, global::MeldeRix.ISimStreamParameterAdapter @params, global::MeldeRix.IRendering mainRender) : base(simulation, data, @params, mainRender) { }
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
		public override global::MeldeRix.TransformationMatrixManaged GetStockTransform(string stockId) { return default; }
		protected override global::MeldeRix.TransformationMatrixManaged GetToolFocusTransform() { return default; }
		public override global::MeldeRix.BoundingBoxFromOpenGL GetVisibleStockBoundingBox(int stockId) { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class IOFStock
	{
		public IOFStock(int id, global::MeldeRix.Simulation sim) : base(id, sim) { }
		protected override global::MeldeRix.Vectorf CalculateInitialMeshCenter() { return default; }
		public override int DeleteChunks(global::MeldeRix.Vectorf touchPointGlobal, float pointTolerance, bool keepTouchingChunk) { return default; }
		public override global::MeldeRix.Meshf GetMesh(float tolerance) { return default; }
		public override void Initialize() { }
		public override void InitializeTarget() { }
		public override bool IsEmpty { get { return default; } }
		public override void Triangulate() { }
		public override global::MeldeRix.Util.Optional<global::MeldeRix.StockSurfaceInfo> TryGetSurfaceInfoAt(global::MeldeRix.Point3d<float> point) { return default; }
		public override void Zoom(global::MeldeRix.BoundingBoxf bbox) { }
	}
}
namespace MeldeRix
{
	unsafe partial class MachineMoveInterpolator
	{
		internal global::System.Collections.Generic.List<global::MeldeRix.MachineMoveSegment> GetSegmentsToFactor(float p0, global::MeldeRix.ISimulationWithRTCPSupport p1) { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class MeshRenderer
	{
		internal void GetNativeMesh(ref global::MeldeRix.NativeMeshHandle p0) { }
		internal void ReleaseNativeResources() { }
		protected override void InternalDispose() { }
		protected override void InternalDoRendering() { }
		protected override void InternalFreeResources() { }
		protected override void InternalPreprocessObject() { }
		protected override void InternalUpdateContext() { }
	}
}
namespace MeldeRix
{
	unsafe partial class mwVideoCaptureWrapper
	{
		internal void ReleaseManaged() { }
		internal void ReleaseNative() { }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableBlockDrillArborMesh
	{
		public RenderableBlockDrillArborMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2, global::MeldeRix.BlockDrillTool p3, int p4) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableBlockDrillFluteMesh
	{
		public RenderableBlockDrillFluteMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2, global::MeldeRix.BlockDrillTool p3, int p4) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableBlockDrillHolderMesh
	{
		public RenderableBlockDrillHolderMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableBlockDrillShaftMesh
	{
		public RenderableBlockDrillShaftMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2, global::MeldeRix.BlockDrillTool p3, int p4) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableLatheToolHolderMesh
	{
		public RenderableLatheToolHolderMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableLatheToolInserterMesh
	{
		public RenderableLatheToolInserterMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	abstract unsafe partial class RenderableLatheToolPartMesh
	{
		protected RenderableLatheToolPartMesh(global::MeldeRix.DataProvider dataProvider, global::MeldeRix.IRendering rendering) : base(dataProvider, rendering) { }
	}
}
namespace MeldeRix
{
	abstract unsafe partial class RenderableMesh
	{
		protected RenderableMesh(global::MeldeRix.DataProvider dataProvider, global::MeldeRix.IRendering rendering) : base(dataProvider, rendering) { }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableMillingToolArborMesh
	{
		public RenderableMillingToolArborMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1, p2) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableMillingToolFluteMesh
	{
		public RenderableMillingToolFluteMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1, p2) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableMillingToolHolderMesh
	{
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	abstract unsafe partial class RenderableMillingToolPartMesh
	{
		protected RenderableMillingToolPartMesh(global::MeldeRix.DataProvider p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(p0, p1) { }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableMillingToolShaftMesh
	{
		public RenderableMillingToolShaftMesh(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1, p2) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableNode
	{
		public RenderableNode(global::MeldeRix.DataProvider p0, global::MeldeRix.IRendering p1) : base(p0, p1) { }
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions) { }
		public override global::MeldeRix.Util.ComponentVisibility GetVisibility() { return default; }
	}
}
namespace MeldeRix
{
	abstract unsafe partial class RenderableToolPartMesh
	{
		protected RenderableToolPartMesh(global::MeldeRix.DataProvider dataProvider, global::MeldeRix.IRendering rendering) : base(dataProvider, rendering) { }
	}
}
namespace MeldeRix
{
	unsafe partial class RenderableVerifier
	{
		public RenderableVerifier(global::MeldeRix.DataProvider dataProvider, global::MeldeRix.IRendering rendering) : base(dataProvider, rendering) { }
		public RenderableVerifier(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.WelrivikVerification p2, global::MeldeRix.LatheComponents p3, global::MeldeRix.IVerifyLabelHandler p4) : base(default, p1) { }
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
		public override global::MeldeRix.Util.ComponentVisibility GetVisibility() { return default; }
	}
}
namespace MeldeRix
{
	abstract unsafe partial class RenderingComponent
	{
		internal void RenderItem(global::MeldeRix.RenderableItem p0, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> p1, global::MeldeRix.RenderingOptions p2) { }
	}
}
namespace MeldeRix
{
	unsafe partial class SectionPlaneRendering
	{
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
	}
}
namespace MeldeRix
{
	abstract unsafe partial class Simulation
	{
		internal void ClearStocks() { }
	}
}
namespace MeldeRix
{
	unsafe partial class SimulationStreamTextWriter
	{
		internal void CheckSignature(global::System.Reflection.MethodBase p0, object[] p1) { }
	}
}
namespace MeldeRix
{
	unsafe partial class SlicingToolpathRenderer
	{
		public virtual bool AreResourcesFreed { get; set; }
		public virtual void GetToolpathSection(global::System.Collections.Generic.ICollection<global::MeldeRix.Geometry3dView> polylines) { }
		protected override void InternalDoRendering() { }
		protected override void InternalFreeResources() { }
		protected override void InternalPreprocessObject() { }
	}
}
namespace MeldeRix
{
	unsafe partial class StockCompareStlMeshRendering
	{
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
	}
}
namespace MeldeRix
{
	unsafe partial class StockRelatedObjectRendering
	{
		internal void RenderItem(global::MeldeRix.RenderableItem p0, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> p1, global::MeldeRix.RenderingOptions p2) { }
	}
}
namespace MeldeRix
{
	unsafe partial class StockRendering
	{
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
	}
}
namespace MeldeRix
{
	unsafe partial class ToolMeshRendererContainer
	{
		internal void ReleaseResources() { }
	}
}
namespace MeldeRix
{
	unsafe partial class ToolpathSliceLinesRenderer
	{
		protected override void DrawPlainData() { }
		protected override void DrawVbo() { }
	}
}
namespace MeldeRix
{
	unsafe partial class ToolpathSliceQuickVerifyRenderer
	{
		internal void DrawMillingPath(global::MeldeRix.VerifyMove p0, global::MeldeRix.VerifyMove p1, global::MeldeRix.Tool p2, global::MeldeRix.Point2d<float> p3, global::MeldeRix.IRenderDataHandler p4, bool p5) { }
	}
}
namespace MeldeRix
{
	unsafe partial class ToolpathSliceToolVectorRenderer
	{
		public ToolpathSliceToolVectorRenderer(global::MeldeRix.SlicingToolpathRenderer container, int firstIndex, int lastIndex) : base(container, firstIndex, lastIndex) { }
		public ToolpathSliceToolVectorRenderer(global::MeldeRix.SlicingToolpathRenderer p0, global::System.Collections.Generic.IReadOnlyList<global::MeldeRix.Util.Optional<(global::MeldeRix.Vectorf, global::MeldeRix.Vectorf)>> p1, int p2, int p3) : base(p0, p2, p3) { }
	}
}
namespace MeldeRix
{
	unsafe partial class ToolpathSliceWireVectorRenderer
	{
		public ToolpathSliceWireVectorRenderer(global::MeldeRix.SlicingToolpathRenderer p0, int p1, int p2) : base(p0, p1, p2) { }
	}
}
namespace MeldeRix
{
	unsafe partial class ToolRendering
	{
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
	}
}
namespace MeldeRix
{
	unsafe partial class VerificationSimulationRendering
	{
		public VerificationSimulationRendering(global::MeldeRix.ISimulation simulation, global::MeldeRix.DataProvider data, global::MeldeRix.ISimStreamParameterAdapter @params, global::MeldeRix.IRendering mainRender) : base(simulation, data, @params, mainRender) { }
		internal void DeleteSmartMeasure() { }
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
		protected override global::MeldeRix.BoundingBoxf GetSimulationBoundingBox(global::MeldeRix.SimulationBoundingBoxType bboxType) { return default; }
		protected override global::MeldeRix.TransformationMatrixManaged GetStockFocusTransform(string stockId) { return default; }
		public override global::MeldeRix.TransformationMatrixManaged GetStockTransform(string stockId) { return default; }
		protected override global::MeldeRix.TransformationMatrixManaged GetToolFocusTransform() { return default; }
		public override global::MeldeRix.BoundingBoxFromOpenGL GetVisibleStockBoundingBox(int stockId) { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class WelrivikVerification
	{
		internal unsafe void BufferThreadMove(global::MathPoint* p0, global::MathPoint* p1, float p2, float p3) { }
		internal unsafe void BufferedCircularSweepCut(global::MathPoint* p0, global::HgPoint* p1, global::HgPoint* p2, float p3, float p4, float p5) { }
		internal unsafe void BufferedCut(global::MathPoint* p0, global::MathPoint* p1) { }
		internal unsafe void BufferedThreadCut(global::MathPoint* p0, global::MathPoint* p1, float p2, float p3, bool p4) { }
		internal unsafe bool CircularSweepCut(global::MathPoint* p0, global::HgPoint* p1, global::HgPoint* p2, float p3, float p4, float p5) { return default; }
		internal void CloseProgressInfo() { }
		internal unsafe bool Cut(global::MathPoint* p0, global::MathPoint* p1) { return default; }
		internal void DecreaseZoom() { }
		internal void ForceRedraw() { }
		internal global::System.Collections.Generic.List<global::MeldeRix.WrappingClasses.BufferedResult> GetBufferedVerificationResults() { return default; }
		internal float GetCollisionTolerance() { return default; }
		internal void GetColorSchemeExtent(global::MeldeRix.WorkpieceDrawMode p0, out float p1, out float p2) { p1 = default; p2 = default; }
		internal float GetCuttingTolerance() { return default; }
		internal global::MeldeRix.WorkpieceRepresentation GetDataModel() { return default; }
		internal float GetDeviationOffset() { return default; }
		internal global::MeldeRix.WorkpieceDrawMode GetDrawMode() { return default; }
		internal float GetHolderCollisionTolerance() { return default; }
		internal int GetMeshQuality() { return default; }
		internal global::MeldeRix.Meshf GetOriginalStockMesh() { return default; }
		internal float GetRapidCollisionTolerance() { return default; }
		internal global::MeldeRix.VerifierRenderOptions GetRenderOptions() { return default; }
		internal float GetSafetyDistance() { return default; }
		internal void GetSecondarySectionPlane(out global::MeldeRix.Vectorf p0, out float p1, out bool p2, out global::System.Drawing.Color p3) { p0 = default; p1 = default; p2 = default; p3 = default; }
		internal void GetSectionPlane(out global::MeldeRix.Vectorf p0, out float p1, out bool p2, out global::System.Drawing.Color p3) { p0 = default; p1 = default; p2 = default; p3 = default; }
		internal global::MeldeRix.VerifierSelectionMode GetSelectionMode() { return default; }
		internal global::System.Drawing.Color GetSharpEdgeColor() { return default; }
		internal global::MeldeRix.VerifierStockSpindleAxis GetStockSpindleAxis() { return default; }
		internal global::MeldeRix.VerifierStockSpindleMode GetStockSpindleMode() { return default; }
		internal global::MeldeRix.VerifierToolBehavior GetToolBehavior() { return default; }
		internal int GetTrianglesDrawn() { return default; }
		internal int GetVerificationResult() { return default; }
		internal bool HasStock() { return default; }
		internal void IncreaseZoom() { }
		internal void LoadStock(global::System.IO.Stream p0) { }
		internal void OnSimulationEnded() { }
		internal void OnSimulationStopped() { }
		internal void ReleaseNativeResources() { }
		internal void RemoveCollisionMesh(int p0) { }
		internal void Reset() { }
		internal void ResetStockSpindleAutoMode() { }
		internal void ResetToInitialStock() { }
		internal void SaveStock(global::System.IO.Stream p0) { }
		internal void SetCollisionTolerance(float p0) { }
		internal void SetComparisonColorScheme(float p0, float p1, float p2) { }
		internal void SetCuttingTolerance(float p0) { }
		internal void SetDataModel(global::MeldeRix.WorkpieceRepresentation p0) { }
		internal void SetDeviationOffset(float p0) { }
		internal void SetDrawMode(global::MeldeRix.WorkpieceDrawMode p0) { }
		internal void SetExcessThreshold(float p0) { }
		internal void SetGougeThreshold(float p0) { }
		internal void SetHolderCollisionTolerance(float p0) { }
		internal void SetMeshQuality(int p0) { }
		internal void SetRapidCollisionTolerance(float p0) { }
		internal void SetRenderOptions(ref global::MeldeRix.VerifierRenderOptions p0) { }
		internal void SetSafetyDistance(float p0) { }
		internal void SetSecondarySectionPlane(global::MeldeRix.Vectorf p0, float p1, bool p2, global::System.Drawing.Color p3) { }
		internal void SetSectionPlane(global::MeldeRix.Vectorf p0, float p1, bool p2, global::System.Drawing.Color p3) { }
		internal void SetSelectionMode(global::MeldeRix.VerifierSelectionMode p0) { }
		internal void SetSharpEdgeColor(global::System.Drawing.Color p0) { }
		internal void SetStockSpindleAxis(global::MeldeRix.VerifierStockSpindleAxis p0) { }
		internal void SetStockSpindleMode(global::MeldeRix.VerifierStockSpindleMode p0) { }
		internal void SetTool(global::MeldeRix.Tool p0, int p1) { }
		internal void SetToolBehavior(ref global::MeldeRix.VerifierToolBehavior p0) { }
		internal void SetTools(global::System.Collections.Generic.List<global::MeldeRix.ToolParameters> p0) { }
		internal void ShowProgressInfo() { }
		internal void SimulateBufferedCuts() { }
		internal unsafe bool ThreadCut(global::MathPoint* p0, global::MathPoint* p1, float p2, float p3, bool p4) { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class WireframeRendering
	{
		public override void Draw(global::MeldeRix.RenderingOptions renderingOptions, global::System.Collections.Generic.ICollection<global::MeldeRix.RenderableItem> transparentItems, global::System.Collections.Generic.ICollection<global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback> overlays) { }
	}
}
namespace MeldeRix
{
	abstract unsafe partial class WireToolToRenderHolder
	{
		protected WireToolToRenderHolder(global::MeldeRix.DataProvider dataProvider, global::MeldeRix.IRendering rendering) : base(dataProvider, rendering) { }
	}
}
namespace MeldeRix
{
	unsafe partial class WireToolToRenderLowerHolder
	{
		public WireToolToRenderLowerHolder(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class WireToolToRenderUpperHolder
	{
		public WireToolToRenderUpperHolder(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1) { }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
	}
}
namespace MeldeRix
{
	unsafe partial class WireToolToRenderWire
	{
		public WireToolToRenderWire(dynamic p0, global::MeldeRix.IRendering p1, global::MeldeRix.ToolWithMetaData p2) : base(default(global::MeldeRix.DataProvider), p1) { }
		protected override float GetAlpha() { return default; }
		public override global::MeldeRix.Vectorf GetCenterPoint() { return default; }
		protected override global::System.Drawing.Color GetColor() { return default; }
		protected override global::MeldeRix.MeshRenderer GetMeshRenderer() { return default; }
		protected override global::MeldeRix.TransformationMatrixManaged GetPosition() { return default; }
		public override bool ShowToolPart() { return default; }
	}
}
namespace MeldeRix.WrappingClasses
{
	unsafe partial class AutoCriticalSectionTry
	{
		public AutoCriticalSectionTry(global::MeldeRix.WrappingClasses.CriticalSection p0) { }
		internal bool AcquiredLock() { return default; }
	}
}
namespace MeldeRix.WrappingClasses
{
	abstract unsafe partial class VideoStream
	{
		internal global::System.Drawing.Size VideoInputSize { get; set; }
		internal global::System.Drawing.Size VideoSize { get; set; }
	}
}
