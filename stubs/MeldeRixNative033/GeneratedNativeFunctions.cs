// Stand-in for the native kernel's functions that 033's Module1 and its wrappers call (the kernel is not here).
// Signatures follow the call sites. @new/delete really allocate and free; a function that hands back the
// type of its first argument returns that argument (constructors and assignments); the rest do nothing
// and return the default value. Generated from the call sites.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Always returns 0, which the Windows ActivateActCtx uses for failure, and writes nothing
	/// through the second pointer. The real call activates the context and stores the cookie that
	/// DeactivateActCtx later needs there, so a caller that checks the result sees a failed
	/// activation here.
	/// </summary>
	internal static unsafe int ActivateActCtx(void* p0, ulong* p1)
	{
		return default;
	}
	internal static unsafe void AssignEngine(global::misc.NativeBlock16* p0, global::misc.NativeBlock16* p1)
	{
	}
	internal static unsafe void AssignGeometryNodePtr(global::GeometryNodePtr* p0, global::GeometryNodePtr* p1)
	{
	}
	internal static unsafe void AssignInvokeHandlerPtr(global::InvokeHandlerPtr* p0, global::InvokeHandlerPtr* p1)
	{
	}
	internal static unsafe void AssignMachineGeometryNode(global::misc.NativeMachineGeometryNodeBlock* p0, global::misc.NativeMachineGeometryNodeBlock* p1)
	{
	}
	internal static unsafe void AssignMachineTreeView(global::misc.NativeMachineTreeViewBlock* p0, global::misc.NativeMachineTreeViewBlock* p1)
	{
	}
	internal static unsafe void AssignRenderingPipelineAccessPtr(global::RenderingPipelineAccessPtr* p0, global::RenderingPipelineAccessPtr* p1)
	{
	}
	internal static unsafe void AssignSmartMeasure(global::misc.NativeSmartMeasureBlock* p0, global::misc.NativeSmartMeasureBlock* p1)
	{
	}
	internal static unsafe void AssignStockNode(global::misc.NativeStockNodeBlock* p0, global::misc.NativeStockNodeBlock* p1)
	{
	}
	internal static unsafe void AssignTransformationNode(global::misc.NativeTransformationNodeBlock* p0, global::misc.NativeTransformationNodeBlock* p1)
	{
	}
	internal static unsafe void AssignTreeSyncCallbackPtr(global::TreeSyncCallbackPtr* p0, global::TreeSyncCallbackPtr* p1)
	{
	}
	internal static unsafe void AssignWindowInvalidatorPtr(global::WindowInvalidatorPtr* p0, global::WindowInvalidatorPtr* p1)
	{
	}
	internal static unsafe global::System.Tuple<global::MeldeRix.CNCData, global::MeldeRix.ArcData> CalculateArcPosition(global::MeldeRix.CNCData p0, global::MeldeRix.CNCData p1, dynamic p2, dynamic p3, bool p4, float p5)
	{
		return default;
	}
	internal static unsafe void* CalculateArcPosition(dynamic p0, dynamic p1, dynamic p2, dynamic p3, bool p4, float p5)
	{
		return default;
	}
	internal static unsafe global::MeldeRix.CNCData CalculateMoveVectorPosition(global::MeldeRix.CNCData p0, global::MeldeRix.CNCData p1, float p2)
	{
		return default;
	}
	internal static unsafe global::MeldeRix.CNCData CalculateMoveVectorPosition(dynamic p0, dynamic p1, float p2)
	{
		return default;
	}
	internal static unsafe void CopyAssignRange(global::std.NativeRange24* p0, global::std.NativeRange24* p1)
	{
	}
	/// <summary>
	/// The Windows CopyRect copies the second rectangle into the first. This stub does nothing, so
	/// the first rectangle keeps whatever it held before the call.
	/// </summary>
	internal static unsafe void CopyRect(global::tagRECT* p0, global::tagRECT* p1)
	{
	}
	internal static unsafe void CopyRotationAxis(global::mwmel.EngineInterpolator.RotationAxis* p0, global::mwmel.EngineInterpolator.RotationAxis* p1)
	{
	}
	/// <summary>
	/// Always returns a null pointer. The Windows CreateActCtxW returns either a context handle or
	/// INVALID_HANDLE_VALUE on failure, so null here is neither a usable handle nor the failure
	/// value that callers usually test for.
	/// </summary>
	internal static unsafe void* CreateActCtxW(global::tagACTCTXW* p0)
	{
		return default;
	}
	/// <summary>
	/// Always returns 0, the Windows failure value; the real DeactivateActCtx returns nonzero once
	/// it has deactivated the context that the cookie names. Nothing is deactivated here.
	/// </summary>
	internal static unsafe int DeactivateActCtx(uint p0, ulong p1)
	{
		return default;
	}
	internal static partial void DeleteEngineInterpolator(global::mwmel.EngineInterpolator* p0)
	{
	}
	internal static unsafe void DestroyAutoCriticalSection(global::misc.NativeCriticalSectionBlock* p0)
	{
	}
	internal static unsafe partial void DestroyCpuTickTimer(global::misc.winCpuTickTimer* p0)
	{
	}
	internal static unsafe partial void DestroyCriticalSection(global::misc.mwCriticalSection* p0)
	{
	}
	internal static unsafe void DestroyCriticalSectionTryPtr(global::AutoCriticalSectionTryPtr* p0)
	{
	}
	internal static unsafe void DestroyEngine(global::misc.NativeBlock16* p0)
	{
	}
	internal static unsafe partial void DestroyEngineInterpolator(global::mwmel.EngineInterpolator* p0)
	{
	}
	internal static unsafe void DestroyExceptionHandlerPtr(global::ExceptionHandlerPtr* p0)
	{
	}
	internal static unsafe void DestroyGeometryNodePtr(global::GeometryNodePtr* p0)
	{
	}
	internal static unsafe void DestroyInvokeHandlerPtr(global::InvokeHandlerPtr* p0)
	{
	}
	internal static unsafe void DestroyMachineGeometryNode(global::misc.NativeMachineGeometryNodeBlock* p0)
	{
	}
	internal static unsafe void DestroyMachineTreeView(global::misc.NativeMachineTreeViewBlock* p0)
	{
	}
	internal static unsafe void DestroyNativeBlock16(global::misc.NativeBlock16* p0)
	{
	}
	internal static unsafe void DestroyNativeBrc(global::NativeBrc* p0)
	{
	}
	internal static unsafe void DestroyOpenGLContextStatePtr(global::OpenGLContextStatePtr* p0)
	{
	}
	internal static unsafe void DestroyRange(global::std.NativeRange24* p0)
	{
	}
	internal static unsafe void DestroyRenderingPipelineAccessPtr(global::RenderingPipelineAccessPtr* p0)
	{
	}
	internal static unsafe partial void DestroySimulationTool(global::cncsim.mwSimulationTool* p0)
	{
	}
	internal static unsafe void DestroySmartMeasure(global::misc.NativeSmartMeasureBlock* p0)
	{
	}
	internal static unsafe void DestroyStockNode(global::misc.NativeStockNodeBlock* p0)
	{
	}
	internal static unsafe void DestroyTransformationNode(global::misc.NativeTransformationNodeBlock* p0)
	{
	}
	internal static unsafe void DestroyTreeSyncCallbackPtr(global::TreeSyncCallbackPtr* p0)
	{
	}
	internal static unsafe void DestroyWindowCallbacks(global::misc.NativeCallbackBlock* p0)
	{
	}
	internal static unsafe void DestroyWindowInvalidatorPtr(global::WindowInvalidatorPtr* p0)
	{
	}
	/// <summary>
	/// Always returns 0 and fills nothing in the keyed-data structure that the last pointer gives.
	/// The Windows FindActCtxSectionStringW returns nonzero and fills that structure when it finds
	/// the string in the active context, so here every lookup reads as not found.
	/// </summary>
	internal static unsafe int FindActCtxSectionStringW(uint p0, global::_GUID* p1, uint p2, char* p3, global::tagACTCTX_SECTION_KEYED_DATA* p4)
	{
		return default;
	}
	internal static unsafe void FreeGcHandle(global::NativeBlockE* p0)
	{
	}
	internal static unsafe void FreeHandle(global::cba* p0)
	{
	}
	internal static unsafe void FreeHandle(global::cbb* p0)
	{
	}
	internal static unsafe void FreeHandle(global::caz* p0)
	{
	}
	internal static unsafe void FreeHandle(global::caq* p0)
	{
	}
	internal static unsafe void FreeHandle(global::cbc* p0)
	{
	}
	internal static unsafe void FreeHandle(global::cap* p0)
	{
	}
	/// <summary>
	/// Always returns 0 and writes nothing through the last pointer. The Windows QueryActCtxW fills
	/// the output buffer, or reports the size it needs through that pointer, so a size-probe call
	/// here leaves the size variable unchanged.
	/// </summary>
	internal static unsafe int QueryActCtxW(uint p0, void* p1, void* p2, uint p3, void* p4, ulong p5, ulong* p6)
	{
		return default;
	}
	internal static unsafe global::cadcam.HfValue* aaaq(global::cadcam.HfValue* p0, global::cadcam.HfValue* p1, global::cadcam.HfValue* p2, global::std.bab* p3)
	{
		return p0;
	}
	internal static unsafe void aaav(global::std.azs* p0, long p1, global::misc.azq* p2)
	{
	}
	internal static unsafe void aaax(global::std.vn* p0, long p1, global::misc.vi* p2)
	{
	}
	internal static unsafe void aafv(global::std.PlContainer* p0, ulong* p1)
	{
	}
	internal static unsafe void aago(global::std.NativeRecord38* p0)
	{
	}
	internal static unsafe void aago(ulong p0)
	{
	}
	internal static unsafe void aags()
	{
	}
	internal static unsafe void aagt(global::std.NativeRecord86* p0)
	{
	}
	internal static unsafe void aagt(global::NativeRecord86* p0)
	{
	}
	internal static unsafe void aagt(ulong p0)
	{
	}
	internal static unsafe void aajf(global::std.NativeBlock16Part11* p0, global::std.bdt* p1)
	{
	}
	internal static unsafe long aaju(global::std.bdt* p0)
	{
		return default;
	}
	internal static unsafe void aala(global::std.beh* p0)
	{
	}
	internal static unsafe void aale()
	{
	}
	internal static unsafe void aalf(global::std.NativeRecord38* p0, ulong p1)
	{
	}
	internal static unsafe void aalh(global::std.NativeRecord86* p0, ulong p1)
	{
	}
	internal static unsafe void aalp(global::cadcam.EdgeListNode* p0, global::cadcam.HgPoint* p1, ulong p2, int p3)
	{
	}
	internal static unsafe void aalr(global::cadcam.ayr* p0, global::cadcam.HfValue* p1, ulong p2, int p3)
	{
	}
	internal static unsafe global::mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* aanc(global::mwMeshBasedEdgedetecion.mwTriangleEdgeInfo* p0, ulong p1, global::std.bdm* p2)
	{
		return p0;
	}
	internal static unsafe uint* aand(uint* p0, ulong p1, uint* p2, global::std.zt* p3)
	{
		return p0;
	}
	internal static unsafe void aaqo(global::misc.NativeMeasurement* p0)
	{
	}
	internal static unsafe void aarp(global::MeldeRix.eh.__l4.bkj* p0)
	{
	}
	internal static unsafe void aarr(global::MeldeRix.mwSpaceMouseEventHandler* p0)
	{
	}
	internal static unsafe void aarz(global::std.bkr* p0, global::std.thread* p1)
	{
	}
	internal static unsafe bool aavg(global::cncsim.mwMachineItemNode* p0)
	{
		return default;
	}
	internal static unsafe void aawz(global::cncsim.mwAxisLimitViolation* p0, global::cncsim.mwAxisLimitViolation* p1)
	{
	}
	internal static unsafe void aaxf(global::cncsim.mwSetAxesResult* p0, global::cncsim.mwSetAxesResult* p1)
	{
	}
	internal static unsafe void abaj(global::NativeRecord64* p0, global::cncsim.mwStockNode* p1)
	{
	}
	internal static unsafe void abbf(global::NativeRecord53* p0, global::cncsim.mwAxisNode* p1)
	{
	}
	internal static unsafe void abbq(global::brc* p0)
	{
	}
	internal static unsafe void abcf(global::NativeRecord85* p0, global::std.NativeRange24* p1)
	{
	}
	internal static unsafe void abch(global::NativeRecord85* p0, global::std.NativeRange24* p1)
	{
	}
	internal static unsafe void abcl(global::brf* p0)
	{
	}
	internal static unsafe void abcp(global::brg* p0)
	{
	}
	internal static unsafe void abcu(global::brh* p0)
	{
	}
	internal static unsafe void abcz(global::bri* p0)
	{
	}
	internal static unsafe void abdd(global::brj* p0)
	{
	}
	internal static unsafe void abdh(global::brk* p0)
	{
	}
	internal static unsafe void abdm(global::brl* p0)
	{
	}
	internal static unsafe void abdq(global::brm* p0)
	{
	}
	internal static unsafe void abdu(global::brn* p0)
	{
	}
	internal static unsafe void abeb(global::NativeRecord60* p0, global::cncsim.mwNodePair* p1)
	{
	}
	internal static unsafe void abfb(global::NativeRecord59* p0, global::cncsim.mwMachineItemNode* p1)
	{
	}
	internal static unsafe void abgg(global::std.NativeRecord56* p0)
	{
	}
	internal static unsafe void abgz(global::NativeRecord51* p0)
	{
	}
	internal static unsafe void abhk(global::NativeRecord62* p0)
	{
	}
	internal static unsafe void abhp(global::NativeRecord53* p0)
	{
	}
	internal static unsafe void abhv(global::NativeRecord63* p0)
	{
	}
	internal static unsafe void abhx(global::std.NativeRange24* p0, ulong p1)
	{
	}
	internal static unsafe void abid(global::std.NativeRecord85* p0)
	{
	}
	internal static unsafe void abid(global::NativeRecord85* p0)
	{
	}
	internal static unsafe void abiv(global::NativeRecord65* p0)
	{
	}
	internal static unsafe void abiv(ulong p0)
	{
	}
	internal static unsafe void abja(global::NativeRecord52* p0)
	{
	}
	internal static unsafe void abja(ulong p0)
	{
	}
	internal static unsafe void abjd(global::NativeRecord83* p0)
	{
	}
	internal static unsafe void abjd(ulong p0)
	{
	}
	internal static unsafe void abjg(global::NativeRecord66* p0)
	{
	}
	internal static unsafe void abjg(ulong p0)
	{
	}
	internal static unsafe void abjj(global::NativeRecord81* p0)
	{
	}
	internal static unsafe void abjj(ulong p0)
	{
	}
	internal static unsafe void abjm(global::NativeRecord79* p0)
	{
	}
	internal static unsafe void abjm(ulong p0)
	{
	}
	internal static unsafe void abjq(ulong p0)
	{
	}
	internal static unsafe void abjq(global::NativeRecord71* p0)
	{
	}
	internal static unsafe void abjt(ulong p0)
	{
	}
	internal static unsafe void abjt(global::NativeRecord69* p0)
	{
	}
	internal static unsafe void abmo(global::bsp* p0)
	{
	}
	internal static unsafe void abmo(global::std.bsp* p0)
	{
	}
	internal static unsafe void abmx(global::misc.NativeMeshStruct* p0)
	{
	}
	internal static unsafe void abmy(global::misc.yc* p0)
	{
	}
	internal static unsafe void abnl(global::misc.NativeEngineInterpolator* p0)
	{
	}
	internal static unsafe void abnl(global::NativeEngineInterpolator* p0)
	{
	}
	internal static unsafe void abnp(global::misc.NativeAxisValues* p0)
	{
	}
	internal static unsafe void abnp(global::NativeAxisValues* p0)
	{
	}
	internal static unsafe void abnu(global::bno* p0)
	{
	}
	internal static unsafe void abqe(global::boq* p0)
	{
	}
	internal static unsafe void abqu(global::std.NativeBlock16Part03* p0, global::std.bsa* p1)
	{
	}
	internal static unsafe void abqv(global::NativeBlock16Part02* p0, global::bsd* p1)
	{
	}
	internal static unsafe void abqv(global::std.NativeBlock16Part02* p0, global::std.bsd* p1)
	{
	}
	internal static unsafe void absi(global::misc.NativeEngineListener* p0, global::misc.NativeEngineListener* p1)
	{
	}
	internal static unsafe void absj(global::misc.NativeEngineInterpolator* p0, global::misc.NativeEngineInterpolator* p1)
	{
	}
	internal static unsafe global::cncsim.mwTriangleGeometryNode* abua(global::bsa* p0)
	{
		return default;
	}
	internal static unsafe global::cncsim.mwStockNode* abub(global::bsd* p0)
	{
		return default;
	}
	internal static unsafe global::std.NativeRange24* abuo(global::std.NativeRange24* p0, global::std.NativeRange24* p1, global::std.NativeRange24* p2, global::std.bsi* p3)
	{
		return p0;
	}
	internal static unsafe void acaq(global::std.NativeRecord64* p0, ulong p1)
	{
	}
	internal static unsafe void acax()
	{
	}
	internal static unsafe void acay(global::std.OutputIterator* p0, ulong p1)
	{
	}
	internal static unsafe void acba()
	{
	}
	internal static unsafe void acbb(global::std.NativeRecord71* p0, ulong p1)
	{
	}
	internal static unsafe void acbd()
	{
	}
	internal static unsafe void acbe(global::std.NativeRecord69* p0, ulong p1)
	{
	}
	internal static unsafe void acbh(global::std.NativeBlock16Part71* p0, long p1)
	{
	}
	internal static unsafe global::std.app* acen(global::std.app* p0, global::std.app* p1, global::std.app* p2, global::std.aqi* p3)
	{
		return p0;
	}
	internal static unsafe void acff(global::std.NativeRecord64* p0, global::cncsim.mwStockNode* p1, global::cncsim.mwStockNode* p2, global::std.forward_iterator_tag p3)
	{
	}
	internal static unsafe void acfh(global::std.NativeRange24* p0, global::std.app* p1, global::std.app* p2, global::std.forward_iterator_tag p3)
	{
	}
	internal static unsafe global::cncsim.mwAxisNode* acgw(global::cncsim.mwAxisNode* p0, global::cncsim.mwAxisNode* p1, global::cncsim.mwAxisNode* p2, global::std.bsg* p3)
	{
		return p0;
	}
	internal static unsafe global::std.app* acgy(global::std.app* p0, ulong p1, global::std.app* p2, global::std.aqi* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.mwNodePair* acgz(global::cncsim.mwNodePair* p0, global::cncsim.mwNodePair* p1, global::cncsim.mwNodePair* p2, global::std.aqm* p3)
	{
		return p0;
	}
	internal static unsafe global::misc.NativeMeshStruct* achc(global::misc.NativeMeshStruct* p0, ulong p1, global::misc.NativeMeshStruct* p2, global::std.brt* p3)
	{
		return p0;
	}
	internal static unsafe void acjd(global::std.NativeRecord62* p0, global::cncsim.mwRotationAxisNode* p1)
	{
	}
	internal static unsafe void acjn(global::std.bwb* p0)
	{
	}
	internal static unsafe global::cncsim.mwStockNode* acmo(global::cncsim.mwStockNode* p0, global::cncsim.mwStockNode* p1, global::cncsim.mwStockNode* p2, global::std.AllocatorRef* p3)
	{
		return p0;
	}
	internal static unsafe global::std.app* acmr(global::std.app* p0, global::std.app* p1, global::std.app* p2, global::std.aqi* p3)
	{
		return p0;
	}
	internal static unsafe void acom(global::std.NativeRecord86* p0, ulong p1, uint* p2)
	{
	}
	internal static unsafe global::cncsim.mwRotationAxisNode* acon(global::cncsim.mwRotationAxisNode* p0, global::cncsim.mwRotationAxisNode* p1, global::cncsim.mwRotationAxisNode* p2, global::std.bst* p3)
	{
		return p0;
	}
	internal static unsafe void acpi(global::std.NativeRecord56* p0, global::cncsim.mwGeometryNode* p1)
	{
	}
	internal static unsafe void acps(global::std.NativeRecord51* p0, global::cncsim.mwAdditiveToolNode* p1)
	{
	}
	internal static unsafe void acqb(global::std.NativeRecord65* p0, global::cncsim.mwToolNode* p1)
	{
	}
	internal static unsafe void acqi(global::std.bwm* p0)
	{
	}
	internal static unsafe global::cncsim.mwStockNode* acse(global::cncsim.mwStockNode* p0, global::cncsim.mwStockNode* p1, global::cncsim.mwStockNode* p2, global::std.AllocatorRef* p3)
	{
		return p0;
	}
	internal static unsafe global::misc.oh* acuu(global::misc.NativeMeshStruct* p0, global::misc.NativeMeshStruct* p1, global::misc.oh* p2, global::std.PbIterator* p3)
	{
		return default;
	}
	internal static unsafe global::cncsim.mwGeometryNode* acvf(global::cncsim.mwGeometryNode* p0, global::cncsim.mwGeometryNode* p1, global::cncsim.mwGeometryNode* p2, global::std.bso* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.mwAdditiveToolNode* acvh(global::cncsim.mwAdditiveToolNode* p0, global::cncsim.mwAdditiveToolNode* p1, global::cncsim.mwAdditiveToolNode* p2, global::std.bss* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.mwToolNode* acvj(global::cncsim.mwToolNode* p0, global::cncsim.mwToolNode* p1, global::cncsim.mwToolNode* p2, global::std.BszAllocator* p3)
	{
		return p0;
	}
	internal static unsafe void acvu(global::std.bqj* p0, global::std.bqc* p1)
	{
	}
	internal static unsafe void adcd(global::std.NativeRecord70* p0, int* p1)
	{
	}
	internal static unsafe void adcf(global::std.NativeRecord46* p0, global::cadcam.HgPoint* p1)
	{
	}
	internal static unsafe void addq(global::std.NativeRecord30* p0)
	{
	}
	internal static unsafe void adds(global::std.NativeRecord33* p0)
	{
	}
	internal static unsafe void addt(global::std.NativeRecord32* p0)
	{
	}
	internal static unsafe void addv(global::std.NativeRecord28* p0)
	{
	}
	internal static unsafe void addv(ulong p0)
	{
	}
	internal static unsafe void adea()
	{
	}
	internal static unsafe void adfh(global::misc.NativeValue01* p0)
	{
	}
	internal static unsafe void adfl(global::misc.NativeValue07* p0)
	{
	}
	internal static unsafe void adfq(global::misc.NativeValue09* p0)
	{
	}
	internal static unsafe void adfu(global::misc.NativeValue08* p0)
	{
	}
	internal static unsafe void adfy(global::misc.NativeValue10* p0)
	{
	}
	internal static unsafe void adgk(global::misc.NativeValue11* p0)
	{
	}
	internal static unsafe void adgo(global::misc.NativeValue06* p0)
	{
	}
	internal static unsafe void adgu(global::misc.NativeNodeStruct* p0)
	{
	}
	internal static unsafe void adgz(global::misc.NativeResultStruct* p0)
	{
	}
	internal static unsafe void adhg(global::misc.NativeValue05* p0)
	{
	}
	internal static unsafe void adhk(global::misc.NativeValue04* p0)
	{
	}
	internal static unsafe void adho(global::misc.NativeValue03* p0)
	{
	}
	internal static unsafe void adhs(global::misc.NativeValue02* p0)
	{
	}
	internal static unsafe int* adls(int* p0, int* p1, int* p2)
	{
		return p0;
	}
	internal static unsafe double* adlv(double* p0, double* p1, double* p2)
	{
		return p0;
	}
	internal static unsafe global::VerifierUtil.CollisionInfo* admf(global::VerifierUtil.CollisionInfo* p0, global::VerifierUtil.CollisionInfo* p1, global::VerifierUtil.CollisionInfo* p2, global::std.CollisionInfoAllocator* p3)
	{
		return p0;
	}
	internal static unsafe void adml(global::VerifierUtil.GougeReport* p0, uint p1)
	{
	}
	internal static unsafe float adow(global::cadcam.HnPointer* p0)
	{
		return default;
	}
	internal static unsafe void adwj(global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* p0, global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* p1)
	{
	}
	internal static unsafe void adwm(global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* p0, global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* p1)
	{
	}
	internal static unsafe void adzy(global::std.NativeRecord70* p0, ulong p1)
	{
	}
	internal static unsafe global::cncsim.mwSetAxesResult* aeks(global::cncsim.mwSetAxesResult* p0, global::cncsim.mwSetAxesResult* p1, global::cncsim.mwSetAxesResult* p2, global::std.SetAxesAllocatorBase* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* aela(global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* p0, global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* p1, global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* p2, global::std.StockSetupAllocator* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* aelc(global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* p0, global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* p1, global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* p2, global::std.ToolSetupAllocator* p3)
	{
		return p0;
	}
	internal static unsafe void aell(global::cncsim.mwSetAxesResult* p0, global::cncsim.mwSetAxesResult* p1, global::cncsim.mwSetAxesResult* p2, global::std.SetAxesAllocatorBase* p3)
	{
	}
	internal static unsafe void aenf(ulong p0)
	{
	}
	internal static unsafe global::cncsim.mwToolNode* aeon(global::cncsim.mwToolNode* p0, global::cncsim.mwToolNode* p1, global::cncsim.mwToolNode* p2, global::std.BszAllocator* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.mwAxisLimitViolation* aeoo(global::cncsim.mwAxisLimitViolation* p0, global::cncsim.mwAxisLimitViolation* p1, global::cncsim.mwAxisLimitViolation* p2, global::std.AxisLimitViolationAllocator* p3)
	{
		return p0;
	}
	internal static unsafe global::std.VvBlock* aeoq(global::std.VvBlock* p0, global::std.VvBlock* p1, global::std.VvBlock* p2, global::std.VvAllocator* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.mwTouchingInfo* aeos(global::cncsim.mwTouchingInfo* p0, global::cncsim.mwTouchingInfo* p1, global::cncsim.mwTouchingInfo* p2, global::std.TouchingInfoAllocator* p3)
	{
		return p0;
	}
	internal static unsafe global::std.NodeLink* aeou(global::std.NodeLink* p0, global::std.NodeLink* p1, global::std.NodeLink* p2, global::std.AllocatorTag* p3)
	{
		return p0;
	}
	internal static unsafe global::std.IteratorBase* aeow(global::std.IteratorBase* p0, global::std.IteratorBase* p1, global::std.IteratorBase* p2, global::std.WaAllocator* p3)
	{
		return p0;
	}
	internal static unsafe void aerq(global::std.NativeBlock16Part01* p0, global::std.DestroyableRangeJ* p1)
	{
	}
	internal static unsafe void aeru(global::cncsim.mwTouchingInfo* p0, global::cncsim.mwTouchingInfo* p1)
	{
	}
	internal static unsafe void aerv(global::NodeLink* p0, global::NodeLink* p1)
	{
	}
	internal static unsafe void aets(global::NativeRecord57* p0)
	{
	}
	internal static unsafe void aett(global::NativeRecord67* p0)
	{
	}
	internal static unsafe void aevj(global::NativeRecord67* p0, global::cncsim.mwTransformationNode* p1)
	{
	}
	internal static unsafe global::cncsim.mwTransformationNode* aewv(global::cncsim.mwTransformationNode* p0, global::cncsim.mwTransformationNode* p1, global::cncsim.mwTransformationNode* p2, global::TransformationListBase* p3)
	{
		return p0;
	}
	internal static unsafe void aezr(global::ContainerProxyStorage* p0)
	{
	}
	internal static unsafe void aezu(global::ContainerProxyStorage* p0)
	{
	}
	internal static unsafe void aezv(global::ContainerProxyStorage* p0)
	{
	}
	internal static unsafe void afai(global::misc.ElementBlock* p0, global::misc.ElementBlock* p1)
	{
	}
	internal static unsafe void afaj(global::misc.ElementBlock* p0)
	{
	}
	internal static unsafe void afar(global::ContainerProxyStorage* p0, global::misc.ElementBlock* p1)
	{
	}
	internal static unsafe void afdt(global::NativeRecord39* p0, global::cadcam.TriangleMesh.mwTPoint3dTInd* p1)
	{
	}
	internal static unsafe void afef(global::NativeRecord40* p0)
	{
	}
	internal static unsafe void afej(global::NativeRecord39* p0)
	{
	}
	internal static unsafe void afew(global::cadcam.TriangleMesh.MeshTriangleIndex* p0, global::cadcam.TriangleMesh.MeshTriangleIndex* p1)
	{
	}
	internal static unsafe void affo(global::NativeRecord40* p0, global::cadcam.TriangleMesh.MeshTriangleIndex* p1)
	{
	}
	internal static unsafe void affs(global::PointListStorage* p0, global::PointListStorage* p1)
	{
	}
	internal static unsafe void afgg(global::NativeRecord86* p0, uint* p1)
	{
	}
	internal static unsafe void afgn(global::NativeRecord48* p0, global::cadcam.EdgeElement* p1)
	{
	}
	internal static unsafe void afhq(global::EdgeListStorage* p0, global::EdgeListStorage* p1)
	{
	}
	internal static unsafe void afib(global::HandleListStorage* p0, global::HandleListStorage* p1)
	{
	}
	internal static unsafe void afja(global::cadcam.EdgeListNode* p0)
	{
	}
	internal static unsafe void afjv(global::misc.NativeMeshStruct* p0, global::misc.NativeMeshStruct* p1)
	{
	}
	internal static unsafe void afln(global::cadcam.TriangleMesh.mwTPoint3dTInd* p0, global::cadcam.TriangleMesh.mwTPoint3dTInd* p1, global::cadcam.TriangleMesh.mwTPoint3dTInd* p2, global::PointListBase* p3)
	{
	}
	internal static unsafe global::cadcam.TriangleMesh.mwTPoint3dTInd* afln(global::cadcam.TriangleMesh.mwTPoint3dTInd* p0, global::cadcam.TriangleMesh.mwTPoint3dTInd* p1, global::cadcam.TriangleMesh.mwTPoint3dTInd* p2, global::std.PointListBase* p3)
	{
		return p0;
	}
	internal static unsafe ulong* aflq(ulong* p0, ulong p1, ulong* p2, global::std.WeContainer* p3)
	{
		return p0;
	}
	internal static unsafe int* aflr(int* p0, ulong p1, int* p2, global::std.WoContainer* p3)
	{
		return p0;
	}
	internal static unsafe global::cadcam.HgPoint* aflt(global::cadcam.HgPoint* p0, ulong p1, global::cadcam.HgPoint* p2, global::std.UwContainer* p3)
	{
		return p0;
	}
	internal static unsafe global::cadcam.TriangleMesh.MeshTriangleIndex* aflu(global::cadcam.TriangleMesh.MeshTriangleIndex* p0, global::cadcam.TriangleMesh.MeshTriangleIndex* p1, global::cadcam.TriangleMesh.MeshTriangleIndex* p2, global::std.TriangleListBase* p3)
	{
		return p0;
	}
	internal static unsafe void afon(global::std.NativeRecord40* p0, global::cadcam.TriangleMesh.MeshTriangleIndex* p1, global::cadcam.TriangleMesh.MeshTriangleIndex* p2, global::std.forward_iterator_tag p3)
	{
	}
	internal static unsafe global::cadcam.TriangleMesh.MeshTriangleIndex* afot(global::cadcam.TriangleMesh.MeshTriangleIndex* p0, global::cadcam.TriangleMesh.MeshTriangleIndex* p1, global::cadcam.TriangleMesh.MeshTriangleIndex* p2, global::std.TriangleListBase* p3)
	{
		return p0;
	}
	internal static unsafe global::cadcam.TriangleMesh.mwTPoint3dTInd* afou(global::cadcam.TriangleMesh.mwTPoint3dTInd* p0, ulong p1, global::std.PointListBase* p2)
	{
		return p0;
	}
	internal static unsafe global::cadcam.EdgeElement* afov(global::cadcam.EdgeElement* p0, global::cadcam.EdgeElement* p1, global::cadcam.EdgeElement* p2, global::std.AbeContainer* p3)
	{
		return p0;
	}
	internal static unsafe global::cadcam.EdgeElement* afqn(global::cadcam.EdgeElement* p0, global::cadcam.EdgeElement* p1, global::cadcam.EdgeElement* p2, global::std.AbeContainer* p3)
	{
		return p0;
	}
	internal static unsafe void afrl(long p0, int p1, int p2)
	{
	}
	internal static unsafe void agls(global::std.eed* p0)
	{
	}
	internal static unsafe void agmi(global::std.NativeBlock16Part05* p0, global::std.efo* p1)
	{
	}
	internal static unsafe void agml(global::std.NativeBlock16Part06* p0, global::std.efp* p1)
	{
	}
	internal static unsafe void agmo(global::std.NativeBlock16Part07* p0, global::std.efq* p1)
	{
	}
	internal static unsafe long agmu(global::std.efo* p0)
	{
		return default;
	}
	internal static unsafe long agmv(global::std.efp* p0)
	{
		return default;
	}
	internal static unsafe long agmw(global::std.efq* p0)
	{
		return default;
	}
	internal static unsafe void agnz(global::std.ega* p0)
	{
	}
	internal static unsafe void agoa(global::std.egc* p0)
	{
	}
	internal static unsafe void agob(global::std.ege* p0)
	{
	}
	internal static unsafe void aguv(global::misc.emg* p0)
	{
	}
	internal static unsafe float agww(int p0)
	{
		return default;
	}
	internal static unsafe void agxt(global::misc.NativeMeasurement* p0, global::misc.NativeMeasurement* p1)
	{
	}
	internal static unsafe global::misc.mwAutoCriticalSection* agzh(global::std.etj* p0)
	{
		return default;
	}
	internal static unsafe void agzm(global::misc.eth* p0)
	{
	}
	internal static unsafe void ahac(global::misc.eth* p0, global::misc.eth* p1)
	{
	}
	internal static unsafe void ahdi(global::std.NativeRecord41* p0)
	{
	}
	internal static unsafe global::cadcam.vg* ahdw(global::cadcam.vf* p0)
	{
		return default;
	}
	internal static unsafe void aheb(global::std.vn* p0)
	{
	}
	internal static unsafe void ahec(global::std.vn* p0, global::std.vn* p1)
	{
	}
	internal static unsafe void aheu(global::misc.bas* p0, global::misc.bas* p1)
	{
	}
	internal static unsafe void ahev(global::misc.bas* p0)
	{
	}
	internal static unsafe void ahfj(global::misc.exx* p0, global::misc.exx* p1)
	{
	}
	internal static unsafe void ahfk(global::NativeSurfaceA* p0)
	{
	}
	internal static unsafe void ahfk(global::misc.exx* p0)
	{
	}
	internal static unsafe void ahfr(global::misc.eyl* p0, global::misc.eyl* p1)
	{
	}
	internal static unsafe void ahfs(global::NativeSurfaceB* p0)
	{
	}
	internal static unsafe void ahfs(global::misc.eyl* p0)
	{
	}
	internal static unsafe void ahhm(global::NativeBlockD* p0)
	{
	}
	internal static unsafe void ahho(global::NativeBlockC* p0)
	{
	}
	internal static unsafe void ahkr(global::std.bav* p0, long p1, global::misc.bas* p2)
	{
	}
	internal static unsafe void ahna(global::misc.aaa* p0)
	{
	}
	internal static unsafe void ahnl(global::std.vn* p0, long p1, global::misc.vi* p2)
	{
	}
	internal static unsafe global::MeldeRix.Vectorf ahpd(global::MeldeRix.Vectorf p0, global::MeldeRix.Vectorf p1, global::MeldeRix.Vectorf p2)
	{
		return default;
	}
	internal static unsafe global::System.Tuple<global::MeldeRix.Vectorf, global::MeldeRix.Vectorf> ahpe(global::MeldeRix.Vectorf p0, global::MeldeRix.Vectorf p1, global::MeldeRix.Vectorf p2)
	{
		return default;
	}
	internal static unsafe void ahtd(global::std.NativeRecord36* p0)
	{
	}
	internal static unsafe void ahtd(ulong p0)
	{
	}
	internal static unsafe void ahtn(global::std.NativeRecord34* p0)
	{
	}
	internal static unsafe void ahuf(global::misc.QualityDrawNotifier* p0)
	{
	}
	internal static unsafe void ahum(global::VerifierUtil.VerificationResult* p0, global::VerifierUtil.VerificationResult* p1, global::VerifierUtil.VerificationResult* p2, global::std.fhn* p3)
	{
	}
	internal static unsafe void ahvf()
	{
	}
	internal static unsafe void ahvg(global::std.NativeRecord36* p0, ulong p1)
	{
	}
	internal static unsafe void aieu(global::misc.NativeHandleA* p0)
	{
	}
	internal static unsafe void aigb(global::misc.NativeSizeA* p0)
	{
	}
	internal static unsafe void aigf(global::misc.NativeStreamA* p0)
	{
	}
	internal static unsafe void aijp(global::std.NativeRecord77* p0)
	{
	}
	internal static unsafe float* aine(ulong p0)
	{
		return default;
	}
	internal static unsafe partial void aink(global::misc.mwException* p0)
	{
	}
	internal static unsafe void ainn(global::misc.mwMemoryIOStream* p0, long p1, ulong* p2, int p3)
	{
	}
	internal static unsafe void aint(global::cadcam.mwToolBranchVisitor* p0)
	{
	}
	internal static unsafe void aioz(global::cncsim.mwSimulationOptions* p0)
	{
	}
	internal static unsafe void aioz(global::cncsim.mwSimulationOptions* p0, global::cncsim.mwSimulationOptions* p1)
	{
	}
	internal static unsafe void aipa(global::cncsim.mwSimulationOptions* p0, global::cncsim.mwSimulationOptions* p1)
	{
	}
	internal static unsafe void aipb(global::cncsim.mwSimulationOptions* p0)
	{
	}
	internal static unsafe void aipd(global::mwCNCSimVisualization.mwAdvancedSmartMeasure* p0)
	{
	}
	internal static unsafe void aipj(long p0)
	{
	}
	internal static unsafe double aipp(double p0)
	{
		return default;
	}
	internal static unsafe double aipq(double p0)
	{
		return default;
	}
	internal static unsafe void aiqo(global::cadcam.MeshNativeRecord* p0, global::cadcam.MeshNativeRecord* p1)
	{
	}
	internal static partial bool aisp(global::cncsim.mwSimulationOptions* p0, global::cncsim.mwSimulationOptions* p1)
	{
		return default;
	}
	internal static partial ulong aiss(global::cncsim.mwSafetyDistances* p0)
	{
		return default;
	}
	internal static unsafe void aitu(global::misc.mwCriticalSection* p0)
	{
	}
	internal static unsafe void aiua(global::VerifierUtil.mwMove* p0)
	{
	}
	internal static unsafe void aixe(global::measures.mwMeasurable* p0, global::measures.mwUnitsFactory.Units p1, bool p2)
	{
	}
	internal static unsafe void aiyk(global::VerifierUtil.mwvColor* p0, global::VerifierUtil.mwvColor* p1)
	{
	}
	internal static unsafe void aizf(global::VerifierUtil.Measure.MouseControl* p0)
	{
	}
	internal static unsafe void aizi(global::VerifierUtil.LabelDraw* p0)
	{
	}
	internal static unsafe void aizp(global::VerifierUtil.Measure.Tool* p0)
	{
	}
	internal static unsafe void ajap(global::winCpuTickTimer* p0)
	{
	}
	internal static unsafe double ajaq(global::winCpuTickTimer* p0)
	{
		return default;
	}
	internal static unsafe void aqnp(global::misc.mwstring* p0, global::misc.mwstring* p1)
	{
	}
	internal static unsafe void aqnq(global::cncsim.mwNodePair* p0, global::cncsim.mwNodePair* p1)
	{
	}
	internal static unsafe void aqpw(global::std.NativeRange24* p0, global::std.NativeRange24* p1)
	{
	}
	internal static unsafe void aqsr(global::cncsim.mwSetAxesResult* p0, global::cncsim.mwSetAxesResult* p1)
	{
	}
	internal static unsafe void aquw(global::VerifierUtil.VerificationResult* p0, global::VerifierUtil.VerificationResult* p1)
	{
	}
	internal static unsafe void aqwm(global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* p0, global::cncsim.experimental.mwJobSetupExportNodes.StockSetupExportNodes* p1)
	{
	}
	internal static unsafe void aqwn(global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* p0, global::cncsim.experimental.mwJobSetupExportNodes.ToolSetupExportNodes* p1)
	{
	}
	/// <summary>
	/// Always returns 0. The C runtime atan2f returns the angle of the point (x, y) in radians:
	/// atan2f(1, 1) is about 0.785 and atan2f(1, -1) is about 2.356, but both give 0 here.
	/// </summary>
	internal static unsafe float atan2f(float p0, float p1)
	{
		return default;
	}
	internal static unsafe global::VerifierUtil.Measure.Measurement* bplq(global::misc.NativeMeasurement* p0)
	{
		return default;
	}
	/// <summary>
	/// Always returns 0, unlike the C runtime ceilf, which rounds up to the next whole number. For
	/// example, 2.3f gives 3.0f and -2.3f gives -2.0f there, but both give 0 here.
	/// </summary>
	internal static unsafe float ceilf(float p0)
	{
		return default;
	}
	internal static unsafe partial void delete(void* p0, ulong p1)
	{
		if (p0 != null)
			Marshal.FreeHGlobal((IntPtr)p0);
	}
	internal static unsafe global::mwmel.EngineInterpolator* hvij(global::misc.NativeEngineInterpolator* p0)
	{
		return default;
	}
	/// <summary>
	/// Unlike C++ operator new, which throws std::bad_alloc, this stub reports exhausted memory
	/// with the OutOfMemoryException from Marshal.AllocHGlobal. Raising a zero request to 1 byte
	/// still yields a distinct non-null block, as operator new does. The block is uninitialized and
	/// must go back through delete, which releases it with FreeHGlobal.
	/// </summary>
	internal static unsafe void* @new(ulong p0)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)Math.Max(p0, 1UL));
	}
	internal static unsafe global::std.NativeRecord85* pvim(global::misc.NativeAxisValues* p0)
	{
		return default;
	}
	internal static unsafe global::cncsim.mwEngineListener* pvkc(global::misc.NativeEngineListener* p0)
	{
		return default;
	}
	internal static unsafe void wqe()
	{
	}
	internal static unsafe void wsb(global::misc.mwstring* p0, global::misc.mwstring* p1)
	{
	}
	internal static unsafe global::MwIterator* wxn(global::MwIterator* p0, global::MwIterator* p1)
	{
		return p0;
	}
	internal static unsafe void wza(ulong p0)
	{
	}
	internal static unsafe void wzh(ulong p0)
	{
	}
	internal static unsafe void wzl(ulong p0)
	{
	}
	internal static unsafe void xaf(global::NativeRecord46* p0)
	{
	}
	internal static unsafe void xfc(global::misc.NativeMeshStruct* p0, global::misc.NativeMeshStruct* p1)
	{
	}
	internal static unsafe void xfu(global::misc.oh* p0)
	{
	}
	internal static unsafe void xka(global::std.NativeRecord48* p0)
	{
	}
	internal static unsafe void xkh(global::cadcam.EdgeElement* p0, global::cadcam.EdgeElement* p1)
	{
	}
	internal static unsafe void* xls(ulong p0)
	{
		return default;
	}
	internal static unsafe void xmf(global::cadcam.EdgeElement* p0, global::cadcam.EdgeElement* p1, global::cadcam.EdgeElement* p2, global::std.AbeContainer* p3)
	{
	}
	internal static unsafe void xml(global::cncsim.mwCollisionInfo* p0)
	{
	}
	internal static unsafe void xmm(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p0)
	{
	}
	internal static unsafe void xoa(global::cncsim.mwCollisionInfo* p0, global::cncsim.mwCollisionInfo* p1)
	{
	}
	internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint* xou(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p0, global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p1, global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p2, global::std.UpContainer* p3)
	{
		return p0;
	}
	internal static unsafe void xpf(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p0, global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p1)
	{
	}
	internal static unsafe void xqg(global::misc.amt* p0)
	{
	}
	internal static unsafe bool xsm(global::cncsim.mwMachineItemNode* p0)
	{
		return default;
	}
	internal static unsafe bool xsn(global::cncsim.mwMachineItemNode* p0)
	{
		return default;
	}
	internal static unsafe void xto(global::cncsim.mwEngine* p0, global::System.IO.TextWriter p1)
	{
	}
	internal static unsafe void* xty(dynamic p0, dynamic p1, float p2)
	{
		return default;
	}
	internal static unsafe void xvw(global::std.NativeRange24* p0, global::std.app* p1)
	{
	}
	internal static unsafe void xvz(global::std.NativeRange24* p0, global::std.NativeRange24* p1)
	{
	}
	internal static unsafe void xwf(global::std.NativeRecord82* p0, global::std.apv* p1)
	{
	}
	internal static unsafe void xxa(global::std.NativeRecord60* p0, global::std.NativeRecord60* p1)
	{
	}
	internal static unsafe void xxl(global::std.NativeRecord59* p0, global::cncsim.mwMachineItemNode* p1)
	{
	}
	internal static unsafe int xxp(global::std.MwIterator* p0, global::std.MwIterator* p1)
	{
		return default;
	}
	internal static unsafe void xxx(global::std.NativeRecord68* p0)
	{
	}
	internal static unsafe void xxy(ulong p0)
	{
	}
	internal static unsafe void xxy(global::std.NativeRecord64* p0)
	{
	}
	internal static unsafe void xxy(global::NativeRecord64* p0)
	{
	}
	internal static unsafe void xxz(global::std.NativeRecord58* p0)
	{
	}
	internal static unsafe void xyc()
	{
	}
	internal static unsafe void xyd(global::touchsense.mwAdditiveToolGridNode* p0)
	{
	}
	internal static unsafe void xyd(global::std.NativeRange24* p0)
	{
	}
	internal static unsafe void xyp(global::std.NativeRecord82* p0)
	{
	}
	internal static unsafe void xyy(global::std.NativeRecord80* p0)
	{
	}
	internal static unsafe void xza(global::std.NativeRecord60* p0)
	{
	}
	internal static unsafe void xzf(global::sl* p0)
	{
	}
	internal static unsafe void xzf(global::std.NativeRecord59* p0)
	{
	}
	internal static unsafe void ybf(global::misc.NativeEngineListener* p0)
	{
	}
	internal static unsafe void ybf(global::NativeEngineListener* p0)
	{
	}
	internal static unsafe void ybg(global::misc.NativeBlock16* p0, global::misc.NativeBlock16* p1)
	{
	}
	internal static unsafe void ybh(global::misc.NativeBlock16* p0)
	{
	}
	internal static unsafe void ybt(global::misc.aok* p0)
	{
	}
	internal static unsafe void yby(global::misc.aoh* p0)
	{
	}
	internal static unsafe void ycc(global::misc.aoi* p0)
	{
	}
	internal static unsafe void ych(global::misc.aoj* p0)
	{
	}
	internal static unsafe bool yck(global::cncsim.mwMachineItemNode* p0)
	{
		return default;
	}
	internal static unsafe bool ycs(global::cncsim.mwMachineItemNode* p0)
	{
		return default;
	}
	internal static unsafe bool ycw(global::cncsim.mwMachineItemNode* p0)
	{
		return default;
	}
	internal static unsafe void yet(global::std.NativeBlock16Part08* p0, global::std.aqk* p1)
	{
	}
	internal static unsafe float yfq(global::cadcam.HgPoint* p0, global::cadcam.HgPoint* p1)
	{
		return default;
	}
	internal static unsafe float yfq(global::cadcam.HlValue* p0, global::cadcam.HlValue* p1)
	{
		return default;
	}
	internal static unsafe long yfy(global::std.aqk* p0)
	{
		return default;
	}
	internal static unsafe void yge(global::std.app* p0, global::std.app* p1, global::std.app* p2, global::std.aqi* p3)
	{
	}
	internal static unsafe global::std.IteratorPointer* yge(global::std.IteratorPointer* p0, global::std.IteratorPointer* p1, global::std.IteratorPointer* p2, global::std.AllocatorPointer* p3)
	{
		return p0;
	}
	internal static unsafe void ygg(global::std.apv* p0, global::std.apv* p1, global::std.apv* p2, global::std.aql* p3)
	{
	}
	internal static unsafe global::std.NodePointer* ygg(global::std.NodePointer* p0, global::std.NodePointer* p1, global::std.NodePointer* p2, global::std.RangeMoveAllocatorBase* p3)
	{
		return p0;
	}
	internal static unsafe void yhu(global::std.NativeRecord80* p0, global::std.NodeReference* p1)
	{
	}
	internal static unsafe void yis(global::std.ListNodeBase* p0)
	{
	}
	internal static unsafe global::cncsim.mwMachineItemNode* yni(global::cncsim.mwMachineItemNode* p0, global::cncsim.mwMachineItemNode* p1, global::cncsim.mwMachineItemNode* p2, global::std.MachineItemPointer* p3)
	{
		return p0;
	}
	internal static unsafe void ynz(global::std.NativeRecord58* p0, global::cncsim.mwMachineGeometryNode* p1)
	{
	}
	internal static unsafe void yop(global::std.NativeRecord60* p0, global::std.NativeRecord60* p1)
	{
	}
	internal static unsafe void ypi(global::misc.NativeEngineListener* p0, global::misc.NativeEngineListener* p1)
	{
	}
	internal static unsafe void ypj(global::misc.NativeEngineListener* p0, global::misc.NativeEngineListener* p1)
	{
	}
	internal static unsafe global::std.NodeReference* yro(global::std.NodeReference* p0, global::std.NodeReference* p1, global::std.NodeReference* p2, global::std.ContainerAllocator* p3)
	{
		return p0;
	}
	internal static unsafe void ysa(global::std.NativeRecord68* p0, global::cncsim.mwTranslationAxisNode* p1)
	{
	}
	internal static unsafe void ysf(global::std.NativeRecord64* p0, global::cncsim.mwStockNode* p1)
	{
	}
	internal static unsafe global::cncsim.mwMachineGeometryNode* ytx(global::cncsim.mwMachineGeometryNode* p0, global::cncsim.mwMachineGeometryNode* p1, global::cncsim.mwMachineGeometryNode* p2, global::std.GeometryAllocator* p3)
	{
		return p0;
	}
	internal static unsafe void yuj()
	{
	}
	internal static unsafe global::cncsim.mwTranslationAxisNode* yvf(global::cncsim.mwTranslationAxisNode* p0, global::cncsim.mwTranslationAxisNode* p1, global::cncsim.mwTranslationAxisNode* p2, global::std.TranslationAllocator* p3)
	{
		return p0;
	}
	internal static unsafe global::cncsim.mwStockNode* yvh(global::cncsim.mwStockNode* p0, global::cncsim.mwStockNode* p1, global::cncsim.mwStockNode* p2, global::std.AllocatorRef* p3)
	{
		return p0;
	}
	internal static unsafe void ywp(global::atu* p0)
	{
	}
	internal static unsafe void yxh(global::misc.NativeCallbackBlock* p0)
	{
	}
	internal static unsafe void yxl(global::atv* p0)
	{
	}
	internal static unsafe void zbn(global::avt* p0)
	{
	}
	internal static unsafe void zbq(global::avt* p0)
	{
	}
	internal static unsafe void zbs(global::avt* p0)
	{
	}
	internal static unsafe global::MeldeRix.CachingAbstractRenderer.AbstractRendererCall** zcj(global::avz* p0)
	{
		return default;
	}
	internal static unsafe void zcq(global::avt* p0, global::MeldeRix.CachingAbstractRenderer.AbstractRendererCall** p1)
	{
	}
	internal static unsafe void zea(global::axi* p0)
	{
	}
	internal static unsafe global::azi* zma(global::azn* p0)
	{
		return default;
	}
	internal static unsafe void zmk(global::azs* p0)
	{
	}
	internal static unsafe void zmm(global::NativeRecord44* p0)
	{
	}
	internal static unsafe void zmm(ulong p0)
	{
	}
	internal static unsafe void zmp(global::vn* p0)
	{
	}
	internal static unsafe bool znk(global::cadcam.HgPoint* p0, global::cadcam.HgPoint* p1)
	{
		return default;
	}
	internal static unsafe bool znm(global::cadcam.HgPoint* p0, global::cadcam.HgPoint* p1, float p2)
	{
		return default;
	}
	internal static unsafe bool znq(global::cadcam.HfValue* p0, global::cadcam.HfValue* p1, double p2)
	{
		return default;
	}
	internal static unsafe double zql(global::cadcam.HfValue* p0, global::cadcam.HfValue* p1)
	{
		return default;
	}
	internal static unsafe void zqp(global::cadcam.HgPoint* p0, global::cadcam.HgPoint* p1, global::cadcam.HgPoint* p2)
	{
	}
	internal static unsafe void zsd(global::std.NativeRecord44* p0, global::cadcam.HfValue* p1)
	{
	}
	internal static unsafe void zsl(global::std.NativeRecord46* p0, global::cadcam.HgPoint* p1)
	{
	}
	internal static unsafe void ztw(ulong p0)
	{
	}
	internal static unsafe bool zum(global::cadcam.HfValue* p0, global::cadcam.HfValue* p1)
	{
		return default;
	}
	internal static unsafe float zup(global::cadcam.bae* p0)
	{
		return default;
	}
	internal static unsafe double zuu(global::cadcam.xw* p0)
	{
		return default;
	}
	internal static unsafe void zva(global::cadcam.bao* p0, global::cadcam.bao* p1)
	{
	}
	internal static unsafe global::cadcam.bao* zwp(global::cadcam.bao* p0, global::cadcam.bao* p1, global::cadcam.bao* p2, global::std.bbd* p3)
	{
		return p0;
	}
	internal static unsafe global::cadcam.HfValue* zwr(global::cadcam.HfValue* p0, global::cadcam.HfValue* p1, global::cadcam.HfValue* p2, global::std.bab* p3)
	{
		return p0;
	}
	internal static unsafe global::cadcam.HgPoint* zwt(global::cadcam.HgPoint* p0, global::cadcam.HgPoint* p1, global::cadcam.HgPoint* p2, global::std.UwContainer* p3)
	{
		return p0;
	}
	internal static unsafe void zyn(global::cadcam.ue* p0, global::cadcam.ue* p1)
	{
	}
	internal static unsafe void zzt(global::misc.vi* p0, global::misc.vi* p1)
	{
	}
	internal static unsafe void zzu(global::misc.vi* p0)
	{
	}
	internal static unsafe void zzv(global::misc.azq* p0, global::misc.azq* p1)
	{
	}
	internal static unsafe void zzw(global::misc.azq* p0)
	{
	}
}
