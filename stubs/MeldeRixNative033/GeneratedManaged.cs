// Stand-in for managed types of the kernel's .NET libraries that 033 names and that are in no part of
// the tree (the libraries are not here). Members as 033 calls them; they keep values and return defaults.
using System;
namespace MeldeRix
{
	public unsafe partial class ArmOrTurretAxisGroup
	{
	}
	public unsafe partial class ArmOrTurretStockPair
	{
	}
	public unsafe partial class AsyncJobQueue<T0>
	{
		public virtual bool KeepBackgroundThreadRunning { get; set; }
	}
	public enum AudioSampleFormat
	{
		
	}
	public unsafe partial class AxisValue
	{
		public virtual string Name { get; set; }
	}
	public enum BitmapMemoryLayout
	{
		
	}
	public unsafe partial class BlockDrillTool
	{
		public virtual dynamic Offset { get; set; }
		public virtual dynamic Tool { get; set; }
	}
	public unsafe partial class BoundingBoxFromOpenGL
	{
	}
	public unsafe partial class CachedSimulation
	{
	}
	public unsafe partial class CollisionChecker
	{
	}
	public enum ComponentFocus
	{
		Tool,
		Stock
	}
	public unsafe partial class Converters
	{
		public static global::System.Drawing.Size Convert(global::mwVideo.mwSize* p0) { return default; }
	}
	public enum CutterCompensationDir
	{
		None,
		Right
	}
	public unsafe partial class DualDictionary<T0, T1>
	{
	}
	public unsafe partial class Geometry3dView
	{
	}
	public partial interface IBookmarkRegister
	{
	}
	public partial interface IBookmarkSupportingStock
	{
	}
	public partial interface ICustomBookmarkSupportingSimulation
	{
	}
	public partial interface IDispatcher
	{
	}
	public partial interface IExpensiveComputationHandler
	{
	}
	public partial interface IGraphicsResource
	{
	}
	public partial interface ILabelHandler
	{
	}
	public partial interface IMachineDisplayAttributes
	{
	}
	public partial interface IMachineMoveLengthCalculator
	{
	}
	public partial interface IMove
	{
		dynamic Flags { get; set; }
	}
	public partial interface IMoveLengthCalculator<T0, T1>
	{
		dynamic Settings { get; set; }
	}
	public partial interface IOFData
	{
		void Dispose();
	}
	public partial interface IPickableStock
	{
	}
	public partial interface IPickableToolpathSegment
	{
	}
	public partial interface IPickingColorTable
	{
		global::System.Drawing.Color GetPickingColor(global::MeldeRix.ToolpathSliceLinesRenderer p0);
	}
	public partial interface IQuickVerifyCreator
	{
	}
	public partial interface IRenderDataHandler
	{
		void HandleRenderData(float p0, float p1, float p2);
	}
	public partial interface IRendering
	{
		dynamic Broadcaster { get; set; }
		global::MeldeRix.DataProvider DataProvider { get; set; }
		dynamic ToolMeshContainer { get; set; }
		dynamic m_paramAdapter { get; set; }
	}
	public partial interface ISharedGraphicsResources
	{
	}
	public partial interface ISimStreamParameterAdapter
	{
		float GetArcInterpolationTolerance();
		double GetBackplotPointWidth();
		float GetInterpolationMaxLength();
		double GetLineWidthScale();
		dynamic GetSectionPlanes(int p0);
		bool GetShowWireframeGeometries();
		global::System.Drawing.Color GetToolVectorColor();
		double GetToolVectorLength();
		global::MeldeRix.Util.ComponentVisibility GetToolpathVis();
		dynamic GetautoFocus();
		bool GetshowPoints();
		bool GetshowQuickVerify();
		bool GetshowRapidMoves();
		bool GetshowToolVectors();
		double GettoolVectorLineWidth();
		bool IsInterpolationEnabled();
	}
	public partial interface ISimulation
	{
	}
	public partial interface ISimulationPositionInterpolator
	{
	}
	public partial interface ISimulationWithAxisController
	{
	}
	public partial interface ISimulationWithRTCPSupport
	{
	}
	public partial interface ISmartMeasureAccess
	{
	}
	public partial interface ISmartMeasureLabelHandler
	{
	}
	public partial interface ISmartMeasureProvider
	{
	}
	public partial interface ITool
	{
	}
	public partial interface IToolpathWireVectorCreator
	{
	}
	public partial interface IVerifyLabelHandler
	{
	}
	public partial interface IVerifyMoveLengthCalculator
	{
	}
	public partial interface IVideoCaptureListener
	{
	}
	public unsafe partial class KinematicNode
	{
	}
	public unsafe partial class KinematicTree
	{
		public virtual dynamic Items { get; set; }
		public virtual dynamic Stocks { get; set; }
	}
	public unsafe partial class LabelType
	{
	}
	public enum LatheComponents
	{
		MAIN_SPINDLE
	}
	public unsafe partial class LineDisplayAttributes
	{
		public virtual global::System.Drawing.Color Color { get; set; }
		public virtual dynamic LineWidth { get; set; }
	}
	public unsafe partial class Log
	{
	}
	public unsafe partial class MachineMove
	{
		public MachineMove(global::System.Collections.Generic.List<global::MeldeRix.MachineMoveSegment> p0, dynamic p1) { }
		public MachineMove(dynamic p0, global::System.Collections.Generic.List<global::MeldeRix.MachineMoveSegment> p1, dynamic p2) { }
		public virtual dynamic Flags { get; set; }
		public virtual dynamic IgnoredCollisionPairsCommands { get; set; }
		public virtual dynamic MoveInfo { get; set; }
		public virtual dynamic RapidSpindleAxes { get; set; }
		public virtual dynamic RapidStreams { get; set; }
		public virtual dynamic Segments { get; set; }
		public virtual dynamic ThreadCommands { get; set; }
		public virtual dynamic UncheckedAxes { get; set; }
	}
	public unsafe partial class MachineMoveSegment
	{
		public MachineMoveSegment(dynamic p0) { }
		public virtual dynamic AxisValues { get; set; }
		public virtual global::System.TimeSpan Duration { get; set; }
		public virtual int MaxLength { get; set; }
	}
	public unsafe partial class MachineTree
	{
	}
	public unsafe partial class ManagedConverters
	{
		public static global::MeldeRix.TransformationMatrixManaged Cast(global::MeldeRix.TransformationMatrixManagedD p0) { return default; }
	}
	public unsafe partial class MergedBufferedResult
	{
		public MergedBufferedResult(global::MeldeRix.WrappingClasses.BufferedResult p0) { }
		public virtual void Merge(global::MeldeRix.WrappingClasses.BufferedResult p0) { }
	}
	public enum MoveFlags
	{
		Rapid,
		Arc
	}
	public enum MoveType
	{
		
	}
	public unsafe partial class MoveTypeAttributes
	{
	}
	public unsafe partial class NativeAction
	{
	}
	public unsafe partial class NativeCriticalSection
	{
		public virtual void Dispose() { }
	}
	public unsafe partial class ObjectCache<T0, T1>
	{
		public virtual global::MeldeRix.BoundingBoxf GetValueOrDefault() { return default; }
		public virtual bool HasValueToKey(global::System.Tuple<int, int, bool> p0) { return default; }
		public virtual void Update(global::MeldeRix.BoundingBoxf p0, global::System.Tuple<int, int, bool> p1) { }
	}
	public unsafe partial class OglEdgeOffset
	{
		public static void PopOffset() { }
		public static void PushOffset() { }
	}
	public unsafe partial class OpenGLCapabilitiyChecker
	{
		public static bool CanUseDisplayLists { get; set; }
		public static bool CanUseVBOs { get; set; }
	}
	public unsafe partial class OperationInfo
	{
		public virtual dynamic XYWireHeight { get; set; }
	}
	public unsafe partial class PairAndKindOfIgnorance
	{
	}
	public enum PixelFormat
	{
		
	}
	public unsafe partial class ProgressInfo
	{
	}
	public enum QualityDrawMode
	{
		AUTO,
		MANUAL
	}
	public enum QualityDrawStatus
	{
		RUNNING,
		STARTED,
		ENDED,
		CANCELLED
	}
	public unsafe partial class Range<T0>
	{
	}
	public enum RecordingMode
	{
		VideoAndAudio
	}
	public unsafe partial class RenderingOptions
	{
		public virtual bool IdentifyObject { get; set; }
		public virtual bool IdentifyToolpathPosition { get; set; }
		public virtual bool IsPicking { get; set; }
	}
	public unsafe partial class ReportEventArgs
	{
	}
	public unsafe partial class Serializable<T0>
	{
	}
	public unsafe partial class SimpleSortedList<T0>
	{
	}
	public unsafe partial class SimStreamAbstractRenderer
	{
		public virtual global::MeldeRix.Graphics.OpenGL.SectionPlaneRenderer m_sectionPlaneRenderer { get; set; }
	}
	public enum SimStreamExceptionErrorCode
	{
		ERROR_ON_MOVE,
		TOOL_DIA_TOOL_SMALL,
		TOOL_DIA_TOOL_SMALL_CHANGED_COLLISION_TOL,
		INVALID_3D_ARC,
		ERROR_CUT_ON_MOVE
	}
	public unsafe partial class SimStreamLabelHandler
	{
		public virtual void SetShowExcessLabels(bool p0) { }
		public virtual void SetShowGougeLabels(bool p0) { }
	}
	public unsafe partial class SimulationBoundingBoxType
	{
		public static global::MeldeRix.SimulationBoundingBoxType All { get; set; }
		public static global::MeldeRix.SimulationBoundingBoxType VisibleGeomOnly { get; set; }
		public static global::MeldeRix.SimulationBoundingBoxType VisibleToolpathOnly { get; set; }
	}
	public unsafe partial class SimulationPosition
	{
		public virtual float InterpolationFactor { get; set; }
		public virtual int MoveIndex { get; set; }
		public virtual int OperationIndex { get; set; }
	}
	public unsafe partial class SimulationSettingsProvider
	{
		public virtual dynamic Instance { get; set; }
	}
	public unsafe partial class SimulationStreamLogger
	{
		public virtual void AddFixture(int compType, global::MeldeRix.Serializable<global::MeldeRix.Meshf> mesh, global::System.Drawing.Color __unnamed002) { }
		public virtual void AddStock(int compType, global::MeldeRix.Serializable<global::MeldeRix.Meshf> mesh, global::System.Drawing.Color color) { }
		public virtual void AddWorkpiece(int compType, global::MeldeRix.Serializable<global::MeldeRix.Meshf> mesh, global::System.Drawing.Color color) { }
		public virtual void Dispose() { }
		public virtual void EnableDebugPlayMode(bool enable) { }
		public virtual void EndSession(string apiLogFile) { }
		public virtual void Log(global::System.Reflection.MethodBase method, params object[] @params) { }
		public virtual void SetArmOrTurretAxisGroups(global::System.Collections.Generic.List<global::MeldeRix.ArmOrTurretAxisGroup> armAxes) { }
		public virtual void SetProgressInfo(global::MeldeRix.ProgressInfo progressInfo) { }
		public virtual void SetSpindleAxisGroups(global::System.Collections.Generic.List<global::MeldeRix.SpindleAxisGroup> spindleAxes) { }
		public virtual void SetTolerances(float poligonizationTolerance, float meshTolerance, string thirdTabMsg, bool isAllowedToLaunch) { }
		public virtual void SetView(global::MeldeRix.Vectorf from, global::MeldeRix.Vectorf to, global::MeldeRix.Vectorf up, global::MeldeRix.ColorGradient gradient) { }
		public virtual void SetView(global::MeldeRix.Vectorf from, global::MeldeRix.Vectorf to, global::MeldeRix.Vectorf up, float aspectRatio, global::MeldeRix.ColorGradient gradient) { }
		public virtual void StartSession(global::MeldeRix.Unit unit, global::MeldeRix.UbvsStartupInfo startupInfo) { }
	}
	public enum SimulationType
	{
		DRILLING,
		CUTTING,
		STOCK_REMOVAL
	}
	public unsafe partial class SmartMeasureRenderingComponent
	{
	}
	public unsafe partial class SpindleAxisGroup
	{
	}
	public unsafe partial class ToolpathGeometry
	{
		public static global::MeldeRix.Vectorf GetDirection(global::MeldeRix.VerifyMove p0, global::MeldeRix.VerifyMove p1, bool p2, bool p3) { return default; }
		public static double GetLength(global::MeldeRix.VerifyMove p0, global::MeldeRix.VerifyMove p1, global::MeldeRix.OperationInfo p2, bool p3) { return default; }
		public static global::MeldeRix.Vectorf GetPosition(global::MeldeRix.VerifyMove p0, global::MeldeRix.OperationInfo p1, bool p2) { return default; }
	}
	public unsafe partial class ToolpathLinePickingPass
	{
		public static global::MeldeRix.ToolpathLinePickingPass FixedSize { get; set; }
		public static global::MeldeRix.ToolpathLinePickingPass MovementID { get; set; }
		public static global::MeldeRix.ToolpathLinePickingPass None { get; set; }
	}
	public unsafe partial class ToolWithMetaData
	{
		public virtual dynamic BlockDrillHolder { get; set; }
		public virtual dynamic BlockDrillTools { get; set; }
		public virtual float DisabledDrillZOffset { get; set; }
		public virtual dynamic HolderTool { get; set; }
		public virtual dynamic ToolId { get; set; }
		public virtual dynamic ToolInfo { get; set; }
		public virtual dynamic Type { get; set; }
		public virtual bool UseWireLowerHolder { get; set; }
		public virtual global::MeldeRix.Tool aTool { get; set; }
	}
	public enum TriangulationFrameCacheMode
	{
		STORE_NONE,
		HIGH_QUALITY,
		INTERACTIVE
	}
	public unsafe partial class UbvsIniParams
	{
		public static bool ParalellizeMultiVerifier { get; set; }
	}
	public unsafe partial class UbvsStartupInfo
	{
	}
	public enum UBVSToolType
	{
		MillTurn,
		WireEDM,
		BlockDrill,
		Lathe,
		Milling,
		Wire
	}
	public unsafe partial class VerificationSimulation
	{
		public virtual global::System.EventHandler AfterResetSimulation { get; set; }
		public virtual global::System.EventHandler BeforeResetSimulation { get; set; }
	}
	public unsafe partial class VerifierProgress
	{
		public virtual void SetJob(global::mwMachSimVerifierProgressHandlerJobType p0) { }
		public virtual void SetPos(uint p0) { }
		public virtual void SetStepCount(uint p0) { }
		public virtual bool Abort { get; set; }
	}
	public enum VerifierProgressType
	{
		None
	}
	public unsafe partial class VerifierSelectionMode
	{
	}
	public unsafe partial class VerifierStockSpindleAxis
	{
	}
	public unsafe partial class VerifierStockSpindleMode
	{
	}
	public unsafe partial class VerifierToolBehavior
	{
	}
	public unsafe partial class VerifyMove
	{
		public VerifyMove(dynamic p0, dynamic p1, global::MeldeRix.Util.Optional<global::MeldeRix.VerifyMoveData> p2, dynamic p3) { }
		public virtual global::MeldeRix.TransformationMatrixManaged GetBlockDrillMatrix(dynamic p0, float p1) { return default; }
		public virtual dynamic GetOrientation(bool p0) { return default; }
		public virtual global::MeldeRix.Vectorf GetPosition(bool p0) { return default; }
		public virtual global::MeldeRix.TransformationMatrixManaged GetToolMatrix() { return default; }
		public virtual global::MeldeRix.TransformationMatrixManaged GetWireHolderMatrix(bool p0) { return default; }
		public virtual dynamic ActiveBlockDrills { get; set; }
		public virtual dynamic CutoffStrategy { get; set; }
		public virtual dynamic Flags { get; set; }
		public virtual dynamic IsLeftClampEngaged { get; set; }
		public virtual dynamic IsRightClampEngaged { get; set; }
		public virtual dynamic LatheMatrix { get; set; }
		public virtual dynamic MachinePosition { get; set; }
		public virtual dynamic MoveData { get; set; }
		public virtual dynamic MoveInfo { get; set; }
		public virtual bool PerformCutoffCheck { get; set; }
		public virtual dynamic UseCenterPoint { get; set; }
		public virtual global::MeldeRix.TransformationMatrixManaged WCSMatrix { get; set; }
	}
	public unsafe partial class VerifyMoveData
	{
		public virtual global::MeldeRix.VerifyMoveData Clone() { return default; }
		public virtual dynamic ArcData { get; set; }
		public virtual global::MeldeRix.CNCData CNCData { get; set; }
		public virtual dynamic RotaryData { get; set; }
		public virtual dynamic UpperWireHolderCNCData { get; set; }
	}
	public unsafe partial class WireframeGeometry
	{
		public virtual global::MeldeRix.Vectorf GetBoundingBox() { return default; }
	}
	public unsafe partial class WireframeGeometryRenderer
	{
	}
	public unsafe partial class WorkpieceRepresentation
	{
	}
}
namespace MeldeRix.Graphics
{
	public partial interface IRedrawRequiredNotifier
	{
	}
}
namespace MeldeRix.Graphics.OpenGL
{
	public unsafe partial class SectionPlaneRenderer
	{
		public virtual void SetFirstSectionColor(global::System.Drawing.Color p0) { }
		public virtual void SetFirstSectionPlane(global::MeldeRix.Vectorf p0, float p1) { }
		public virtual void SetFirstSectionPlaneEnabled(bool p0) { }
		public virtual void SetSecondSectionColor(global::System.Drawing.Color p0) { }
		public virtual void SetSecondSectionPlane(global::MeldeRix.Vectorf p0, float p1) { }
		public virtual void SetSecondSectionPlaneEnabled(bool p0) { }
	}
}
namespace MeldeRix.SimulationSettings
{
	public unsafe partial class VerifySettingsType
	{
		public virtual bool FastRendering { get; set; }
		public virtual int ReplayCaptureQuality { get; set; }
	}
}
