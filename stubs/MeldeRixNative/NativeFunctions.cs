// Stand-in for the native kernel's functions that the MeldeRix wrappers call (it is not here).
// Signatures follow the call sites. @new/delete really allocate and free; copy-constructors hand
// back the object they were given; the rest do nothing and return the default value.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe bool AreEqual(global::MeldeRix.JSBaseObject a0, global::MeldeRix.JSBaseObject a1)
	{
		return default;
	}
	internal static unsafe void bbbi(global::NativeLayout.NativeBlock* a0, global::NativeLayout.NativeBlock* a1)
	{
	}
	internal static unsafe global::NativeLayout.NativeMouseInteractor* bcwa(global::NativeLayout.NativeMouseInteractor* a0, void* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayout.NativeSpaceMouseInteractor* bcwc(global::NativeLayout.NativeSpaceMouseInteractor* a0, void* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock088* bjhw(global::NativeLayouts.NativeBlock088* a0, global::NativeLayouts.NativeBlock088* a1)
	{
		return a0;
	}
	internal static unsafe void bjju(global::NativeErrorMessage* a0)
	{
	}
	internal static unsafe void bjjv(global::NativeErrorMessage* a0, ulong a1)
	{
	}
	internal static unsafe string bjjw(global::NativeErrorMessage* a0)
	{
		return string.Empty;
	}
	internal static unsafe global::NativeLayouts.NativeTypeOne* bjth(global::NativeLayouts.NativeTypeOne* a0, global::NativeLayouts.NativeTypeOne* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock021* bkes(global::NativeBlock021* a0, global::NativeBlock021* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.Record16Item056* bkyl(global::NativeLayouts.Record16Item056* a0, global::NativeLayouts.Record16Item056* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock010* blfn(global::NativeBlock010* a0, global::NativeBlock010* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1144* bljg(global::NativeLayouts.NativeBlock1144* a0, global::NativeLayouts.NativeBlock1144* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1155* blkq(global::NativeLayouts.NativeBlock1155* a0, global::NativeLayouts.NativeBlock1155* a1)
	{
		return a0;
	}
	internal static unsafe void bllk(global::NativeLayouts.NativeBlob* a0, global::NativeLayouts.NativeBlob* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock117* blln(global::NativeLayouts.NativeBlock117* a0, global::NativeLayouts.NativeBlock117* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock116* bllq(global::NativeLayouts.NativeBlock116* a0, global::NativeLayouts.NativeBlock116* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeHandleV* blqu(global::NativeLayouts.NativeHandleV* a0, global::NativeLayouts.NativeHandleV* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock1263* bltw(global::NativeBlock1263* a0, global::NativeBlock1263* a1)
	{
		return a0;
	}
	internal static unsafe void blud(global::NativeLayouts.NativeValueCell* a0, global::NativeLayouts.NativeValueCell* a1)
	{
	}
	internal static unsafe void bluq(global::NativeRefCell* a0)
	{
	}
	internal static unsafe void blvf(global::NativeLayouts.NativeReportBlock* a0, global::NativeLayouts.NativeReportBlock* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock51* blws(global::NativeLayouts.NativeBlock51* a0, global::NativeLayouts.NativeBlock51* a1)
	{
		return a0;
	}
	internal static unsafe void bmdp(global::NativeLayouts.fuv* a0, global::NativeLayouts.fuv* a1)
	{
	}
	internal static unsafe global::NativeBlock76* bmfp(global::NativeBlock76* a0, global::NativeBlock76* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1082* bmip(global::NativeLayouts.NativeBlock1082* a0, global::NativeLayouts.NativeBlock1082* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1074* bmis(global::NativeLayouts.NativeBlock1074* a0, global::NativeLayouts.NativeBlock1074* a1)
	{
		return a0;
	}
	internal static unsafe string bmlp(global::NativeTypeName* a0)
	{
		return string.Empty;
	}
	internal static unsafe void bmlq(global::NativeTypeName* a0)
	{
	}
	internal static unsafe void bmov(ref global::MeldeRix.MDESEquipment.Stock a0, global::ixtador.MDESEquipment.Stock* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock0223* bmoz(global::NativeLayouts.NativeBlock0223* a0, global::NativeLayouts.NativeBlock0223* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeVector16* bmqs(global::NativeLayouts.NativeVector16* a0, global::NativeLayouts.NativeVector16* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1045* bmri(global::NativeLayouts.NativeBlock1045* a0, global::NativeLayouts.NativeBlock1045* a1)
	{
		return a0;
	}
	internal static unsafe void bnbz(global::ixtador.MDESEquipment.ContourResult* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock70* bnle(global::NativeLayouts.NativeBlock70* a0, global::NativeLayouts.NativeBlock70* a1)
	{
		return a0;
	}
	internal static unsafe void bnnf(ref string a0, global::misc.mwstring* a1)
	{
	}
	internal static unsafe void bnnf(ref global::MeldeRix.CNCSim.MachineItemNode a0, global::cncsim.mwMachineItemNode* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock1012* bnxe(global::NativeLayouts.NativeBlock1012* a0, global::NativeLayouts.NativeBlock1012* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlockD* bnxy(global::NativeLayouts.NativeBlockD* a0, global::NativeLayouts.NativeBlockD* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.CellYew* bpgi(global::NativeLayouts.CellYew* a0, global::NativeLayouts.CellYew* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.CellZinc* bpgo(global::NativeLayouts.CellZinc* a0, global::NativeLayouts.CellZinc* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord004* bqem(global::NativeLayouts.NativeRecord004* a0, global::NativeLayouts.NativeRecord004* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock002* bqfs(global::NativeLayouts.NativeBlock002* a0, global::NativeLayouts.NativeBlock002* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock003* bqgx(global::NativeLayouts.NativeBlock003* a0, global::NativeLayouts.NativeBlock003* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeHandleX* bqnb(global::NativeLayouts.NativeHandleX* a0, global::NativeLayouts.NativeHandleX* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeTypeTwo* bqno(global::NativeLayouts.NativeTypeTwo* a0, global::NativeLayouts.NativeTypeTwo* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0784* bqtd(global::NativeLayouts.NativeBlock0784* a0, global::NativeLayouts.NativeBlock0784* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0793* bqte(global::NativeLayouts.NativeBlock0793* a0, global::NativeLayouts.NativeBlock0793* a1)
	{
		return a0;
	}
	internal static unsafe void bqzu(global::NativeLayouts.NativeValueBlock* a0, global::NativeLayouts.NativeValueBlock* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock037* brfw(global::NativeLayouts.NativeBlock037* a0, global::NativeLayouts.NativeBlock037* a1)
	{
		return a0;
	}
	internal static unsafe void brpy(global::NativeTypeName* a0, uint a1)
	{
	}
	internal static unsafe global::Record16Item024* bsln(global::Record16Item024* a0, global::Record16Item024* a1)
	{
		return a0;
	}
	internal static unsafe global::Record16Item021* bslo(global::Record16Item021* a0, global::Record16Item021* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0644* bsma(global::NativeBlock0644* a0, global::NativeBlock0644* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeRecord1052* bsvn(global::NativeRecord1052* a0, global::NativeRecord1052* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord134* buus(global::NativeLayouts.NativeRecord134* a0, global::NativeLayouts.NativeRecord134* a1)
	{
		return a0;
	}
	internal static unsafe void bvyl(global::NativeLayout.NativeSceneHandle* a0)
	{
	}
	internal static unsafe void bvyn(global::NativeLayout.bpz* a0)
	{
	}
	internal static unsafe void bvyp(global::NativeLayout.bpx* a0)
	{
	}
	internal static unsafe void bvyr(global::NativeLayout.bpw* a0)
	{
	}
	internal static unsafe void bvys(global::NativeLayout.bpv* a0)
	{
	}
	internal static unsafe void bvyt(global::NativeLayout.bpu* a0)
	{
	}
	internal static unsafe void bvyu(global::NativeLayout.bpt* a0)
	{
	}
	internal static unsafe void bvyw(global::NativeLayout.bps* a0)
	{
	}
	internal static unsafe void bvyy(global::NativeLayout.bpr* a0)
	{
	}
	internal static unsafe void bvza(global::NativeLayout.bpq* a0)
	{
	}
	internal static unsafe void bvzc(global::NativeLayout.bpp* a0)
	{
	}
	internal static unsafe void bvze(global::NativeLayout.bpo* a0)
	{
	}
	internal static unsafe void bvzl(global::NativeLayout.NativeIndices* a0)
	{
	}
	internal static unsafe void bvzn(global::NativeLayout.NativeTexture* a0)
	{
	}
	internal static unsafe void bvzp(global::NativeLayout.NativeSectionPlanes* a0)
	{
	}
	internal static unsafe void bvzr(global::NativeLayout.NativeMaterial* a0)
	{
	}
	internal static unsafe void bvzt(global::NativeLayout.NativeGeometry* a0)
	{
	}
	internal static unsafe void bvzv(global::NativeLayout.NativeSpaceMouseInteractorFilter* a0)
	{
	}
	internal static unsafe void bvzy(global::NativeLayout.NativeSpaceMouseInteractor* a0)
	{
	}
	internal static unsafe void bvzz(global::NativeLayout.NativeScreenShotOptions* a0)
	{
	}
	internal static unsafe void bwaa(global::NativeLayout.NativePickingFramework* a0)
	{
	}
	internal static unsafe void bwac(global::NativeLayout.NativePickingInfo* a0)
	{
	}
	internal static unsafe void bwad(global::NativeLayout.NativeMouseInteractorFilter* a0)
	{
	}
	internal static unsafe void bwai(global::NativeLayout.NativeMouseInteractor* a0)
	{
	}
	internal static unsafe void bwba(global::NativeLayout.zl* a0)
	{
	}
	internal static unsafe void bwbc(global::NativeLayout.NativeNode* a0)
	{
	}
	internal static unsafe void bwbe(global::NativeLayout.NativeInstance* a0)
	{
	}
	internal static unsafe void bwbh(global::NativeLayout.NativeBlock* a0)
	{
	}
	internal static unsafe void bwbm(global::NativeLayout.NativeCallbackState* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock673* bwcc(global::NativeLayouts.NativeBlock673* a0, global::NativeLayouts.NativeBlock673* a1)
	{
		return a0;
	}
	internal static unsafe void bwxi(global::NativeLayout.NativeContextHandle* a0)
	{
	}
	internal static unsafe void bwxj(global::NativeLayout.NativeStreamHandle* a0)
	{
	}
	internal static unsafe void bwxt(global::NativeLayout.NativeUpdaterHandle* a0)
	{
	}
	internal static unsafe void bwxw(global::NativeLayout.NativeBufferHandle* a0)
	{
	}
	internal static unsafe void bwxx(global::NativeLayout.NativeResourceHandle* a0)
	{
	}
	internal static unsafe global::Record16Item002* bxga(global::Record16Item002* a0, global::Record16Item002* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock06* byvc(global::NativeLayouts.NativeBlock06* a0, global::NativeLayouts.NativeBlock06* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock09* byvf(global::NativeLayouts.NativeBlock09* a0, global::NativeLayouts.NativeBlock09* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock08* byvi(global::NativeLayouts.NativeBlock08* a0, global::NativeLayouts.NativeBlock08* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.CellSedge* bzbv(global::NativeLayouts.CellSedge* a0, global::NativeLayouts.CellSedge* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeRecord0152* bzqw(global::NativeRecord0152* a0, global::NativeRecord0152* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.ShardReed* bztt(global::NativeLayouts.ShardReed* a0, global::NativeLayouts.ShardReed* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock039* bzwk(global::NativeLayouts.NativeBlock039* a0, global::NativeLayouts.NativeBlock039* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock029* bzws(global::NativeBlock029* a0, global::NativeBlock029* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock035* bzwt(global::NativeBlock035* a0, global::NativeBlock035* a1)
	{
		return a0;
	}
	internal static unsafe global::CaskElm* bzwu(global::CaskElm* a0, global::CaskElm* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock022* bzwv(global::NativeBlock022* a0, global::NativeBlock022* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock034* bzww(global::NativeBlock034* a0, global::NativeBlock034* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock073* caio(global::NativeBlock073* a0, global::NativeBlock073* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0772* cakw(global::NativeLayouts.NativeBlock0772* a0, global::NativeLayouts.NativeBlock0772* a1)
	{
		return a0;
	}
	internal static unsafe void catn(global::misc.detail.deleterBase* a0)
	{
	}
	internal static unsafe void cavq(global::NativeLayouts.vb* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock089* cbte(global::NativeLayouts.NativeBlock089* a0, global::NativeLayouts.NativeBlock089* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock015* ccih(global::NativeLayouts.NativeBlock015* a0, global::NativeLayouts.NativeBlock015* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock013* ccii(global::NativeLayouts.NativeBlock013* a0, global::NativeLayouts.NativeBlock013* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock016* ccij(global::NativeLayouts.NativeBlock016* a0, global::NativeLayouts.NativeBlock016* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock014* ccik(global::NativeLayouts.NativeBlock014* a0, global::NativeLayouts.NativeBlock014* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1142* celp(global::NativeLayouts.NativeBlock1142* a0, global::NativeLayouts.NativeBlock1142* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock20* cews(global::NativeLayouts.NativeBlock20* a0, global::NativeLayouts.NativeBlock20* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock24* cfru(global::NativeLayouts.NativeBlock24* a0, global::NativeLayouts.NativeBlock24* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock38* cggr(global::NativeLayouts.NativeBlock38* a0, global::NativeLayouts.NativeBlock38* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord014* cgil(global::NativeLayouts.NativeRecord014* a0, global::NativeLayouts.NativeRecord014* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock1252* cgqo(global::NativeBlock1252* a0, global::NativeBlock1252* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.BlockMoss* chaf(global::NativeLayouts.BlockMoss* a0, global::NativeLayouts.BlockMoss* a1)
	{
		return a0;
	}
	internal static unsafe void chme(global::NativeLayouts.NativeBlock089* a0)
	{
	}
	internal static unsafe void chmf(global::NativeLayouts.NativeBlock088* a0)
	{
	}
	internal static unsafe void chnr(sbyte* a0)
	{
	}
	internal static unsafe void ciac(global::SlabInlet* a0)
	{
	}
	internal static unsafe global::SlabInlet* ciad(global::SlabInlet* a0, global::SlabInlet* a1)
	{
		return a0;
	}
	internal static unsafe void ciae(global::NativeBlock021* a0)
	{
	}
	internal static unsafe void ciaf(global::NativeBlock010* a0)
	{
	}
	internal static unsafe void ciam(global::NativeRecord006* a0)
	{
	}
	internal static unsafe global::NativeRecord006* cian(global::NativeRecord006* a0, global::NativeRecord006* a1)
	{
		return a0;
	}
	internal static unsafe void cibg(global::NativeLayouts.NativeBuffer24* a0)
	{
	}
	internal static unsafe void cibi(global::Record16Item040* a0)
	{
	}
	internal static unsafe global::Record16Item040* cibj(global::Record16Item040* a0, global::Record16Item040* a1)
	{
		return a0;
	}
	internal static unsafe void cicn(global::NativeRawBuffer* a0, global::NativeRawBuffer* a1)
	{
	}
	internal static unsafe void cico(global::NativeRawBuffer* a0)
	{
	}
	internal static unsafe void cihp(global::NativeLayouts.TileSedge* a0)
	{
	}
	internal static unsafe void ciht(global::NativeLayouts.TileThistle* a0)
	{
	}
	internal static unsafe void cijb(global::NativeLayouts.NativeTypeOne* a0)
	{
	}
	internal static unsafe void cirm(global::NativeLayouts.NativeBlock77* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock77* cirn(global::NativeLayouts.NativeBlock77* a0, global::NativeLayouts.NativeBlock77* a1)
	{
		return a0;
	}
	internal static unsafe void ciro(global::NativeLayouts.NativeBlock40* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock40* cirp(global::NativeLayouts.NativeBlock40* a0, global::NativeLayouts.NativeBlock40* a1)
	{
		return a0;
	}
	internal static unsafe void cirr(global::NativeLayouts.NativeBlock78* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock78* cirs(global::NativeLayouts.NativeBlock78* a0, global::NativeLayouts.NativeBlock78* a1)
	{
		return a0;
	}
	internal static unsafe void cisw(global::NativeLayouts.NativeBlock108* a0)
	{
	}
	internal static unsafe void cisx(global::NativeLayouts.NativeBlock70* a0)
	{
	}
	internal static unsafe void cjbb(global::cncsim.mwMachineItemNode* a0)
	{
	}
	internal static unsafe void cjfu(global::mwAxisNode* a0)
	{
	}
	internal static unsafe void cjgj(global::NativeLayouts.NativeBlob* a0)
	{
	}
	internal static unsafe void cjhf(global::NativeLayouts.Record16Item056* a0)
	{
	}
	internal static unsafe void cjhg(global::misc.NativeCell* a0, global::misc.NativeCell* a1)
	{
	}
	internal static unsafe void cjhh(global::misc.NativeCell* a0)
	{
	}
	internal static unsafe void cjif(global::misc.Cursors.CursorNode* a0, global::misc.Cursors.CursorNode* a1)
	{
	}
	internal static unsafe void cjig(global::misc.Cursors.CursorNode* a0)
	{
	}
	internal static unsafe void cjle(global::misc.NativeSlot* a0, global::misc.NativeSlot* a1)
	{
	}
	internal static unsafe void cjlf(global::misc.NativeSlot* a0)
	{
	}
	internal static unsafe void cjlh(global::misc.Chains.ChainNode* a0, global::misc.Chains.ChainNode* a1)
	{
	}
	internal static unsafe void cjli(global::misc.Chains.ChainNode* a0)
	{
	}
	internal static unsafe void cjll(global::misc.Pools.PoolNode* a0, global::misc.Pools.PoolNode* a1)
	{
	}
	internal static unsafe void cjlm(global::misc.Pools.PoolNode* a0)
	{
	}
	internal static unsafe void cjlo(global::misc.Frames.FrameNode* a0, global::misc.Frames.FrameNode* a1)
	{
	}
	internal static unsafe void cjlp(global::misc.Frames.FrameNode* a0)
	{
	}
	internal static unsafe void cjlq(global::misc.Streams.StreamNode* a0, global::misc.Streams.StreamNode* a1)
	{
	}
	internal static unsafe void cjlr(global::misc.Streams.StreamNode* a0)
	{
	}
	internal static unsafe void cjsw(global::NativeLayouts.NativeKey* a0)
	{
	}
	internal static unsafe void cjsx(global::NativeLayouts.NativeBlock1144* a0)
	{
	}
	internal static unsafe void cjta(global::misc.Queues.QueueNode* a0, global::misc.Queues.QueueNode* a1)
	{
	}
	internal static unsafe void cjtb(global::misc.Queues.QueueNode* a0)
	{
	}
	internal static unsafe void cjte(global::NativeLayouts.NativeKey* a0, global::NativeLayouts.NativeKey* a1)
	{
	}
	internal static unsafe void cjti(global::NativeLayouts.NativeBlock1155* a0)
	{
	}
	internal static unsafe void cjtn(global::misc.Ranges.RangeNode* a0, global::misc.Ranges.RangeNode* a1)
	{
	}
	internal static unsafe void cjto(global::misc.Ranges.RangeNode* a0)
	{
	}
	internal static unsafe void cjue(global::NativeLayouts.NativeBlock117* a0)
	{
	}
	internal static unsafe void cjuf(global::NativeLayouts.NativeBlock116* a0)
	{
	}
	internal static unsafe void cjuh(global::misc.NativeBlock13* a0)
	{
	}
	internal static unsafe void cjuk(global::misc.NativeBlock12* a0, global::misc.NativeBlock12* a1)
	{
	}
	internal static unsafe void cjul(global::misc.NativeBlock12* a0)
	{
	}
	internal static unsafe void cjuo(global::misc.NativeBlock13* a0, global::misc.NativeBlock13* a1)
	{
	}
	internal static unsafe void cjus(global::NativeLayouts.NativeBlock038* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock038* cjut(global::NativeLayouts.NativeBlock038* a0, global::NativeLayouts.NativeBlock038* a1)
	{
		return a0;
	}
	internal static unsafe void cjxw(global::NativeLayouts.NativeHandleV* a0)
	{
	}
	internal static unsafe void ckau(global::NativeBlock48* a0)
	{
	}
	internal static unsafe global::NativeBlock48* ckav(global::NativeBlock48* a0, global::NativeBlock48* a1)
	{
		return a0;
	}
	internal static unsafe void ckeb(global::NativeBlock1263* a0)
	{
	}
	internal static unsafe void ckec(global::NativeBlock1252* a0)
	{
	}
	internal static unsafe void ckej(global::NativeBlock17* a0, global::NativeBlock17* a1)
	{
	}
	internal static unsafe void ckek(global::NativeBlock17* a0)
	{
	}
	internal static unsafe void ckex(global::NativeBlock76* a0)
	{
	}
	internal static unsafe void ckgk(global::NativeBlock57* a0)
	{
	}
	internal static unsafe global::NativeBlock57* ckgl(global::NativeBlock57* a0, global::NativeBlock57* a1)
	{
		return a0;
	}
	internal static unsafe void ckgt(global::NativeLayouts.NativeBlock532* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock532* ckgu(global::NativeLayouts.NativeBlock532* a0, global::NativeLayouts.NativeBlock532* a1)
	{
		return a0;
	}
	internal static unsafe void ckgv(global::NativeLayouts.NativeBlock51* a0)
	{
	}
	internal static unsafe void ckgw(global::NativeLayouts.NativeBlock52* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock52* ckgx(global::NativeLayouts.NativeBlock52* a0, global::NativeLayouts.NativeBlock52* a1)
	{
		return a0;
	}
	internal static unsafe void ckhy(global::misc.NativeBlock16* a0, global::misc.NativeBlock16* a1)
	{
	}
	internal static unsafe void ckhz(global::misc.NativeBlock16* a0)
	{
	}
	internal static unsafe void ckii(global::misc.NativeDataHandle* a0)
	{
	}
	internal static unsafe void ckjf(global::NativeLayouts.NativeBlock1034* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock1034* ckjg(global::NativeLayouts.NativeBlock1034* a0, global::NativeLayouts.NativeBlock1034* a1)
	{
		return a0;
	}
	internal static unsafe void ckji(global::NativeLayouts.NativeHandleBlock* a0)
	{
	}
	internal static unsafe void ckjj(global::NativeLayouts.NativeBlock1053* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock1053* ckjk(global::NativeLayouts.NativeBlock1053* a0, global::NativeLayouts.NativeBlock1053* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeHandleBlock* ckjl(global::NativeLayouts.NativeHandleBlock* a0, global::NativeLayouts.NativeHandleBlock* a1)
	{
		return a0;
	}
	internal static unsafe void cklt(global::NativeLayouts.NativeBlockD* a0)
	{
	}
	internal static unsafe void ckoo(global::NativeLayouts.NativeVector16* a0)
	{
	}
	internal static unsafe void ckor(global::NativeLayouts.NativeBlock1074* a0)
	{
	}
	internal static unsafe void ckos(global::NativeLayouts.NativeBlock1082* a0)
	{
	}
	internal static unsafe void ckpk(global::misc.NativeBlock09* a0, global::misc.NativeBlock09* a1)
	{
	}
	internal static unsafe void ckpl(global::misc.NativeBlock09* a0)
	{
	}
	internal static unsafe void ckpn(global::misc.NativeBlock08* a0, global::misc.NativeBlock08* a1)
	{
	}
	internal static unsafe void ckpo(global::misc.NativeBlock08* a0)
	{
	}
	internal static unsafe void ckuf(global::misc.NativeBlock20* a0, global::misc.NativeBlock20* a1)
	{
	}
	internal static unsafe void ckug(global::misc.NativeBlock20* a0)
	{
	}
	internal static unsafe void ckvj(global::NativeLayouts.NativeBlock0223* a0)
	{
	}
	internal static unsafe void ckwn(global::NativeLayouts.NativeBlock1045* a0)
	{
	}
	internal static unsafe void ckwo(global::NativeLayouts.NativeBlock1012* a0)
	{
	}
	internal static unsafe void clxe(global::NativeLayouts.NativeToken* a0)
	{
	}
	internal static unsafe void clxs(global::NativeLayouts.NativeToken* a0, global::NativeLayouts.NativeToken* a1)
	{
	}
	internal static unsafe void cmer(global::NativeLayouts.fuv* a0)
	{
	}
	internal static unsafe void cmsr(global::NativeLayouts.NativeBlock005* a0)
	{
	}
	internal static unsafe void cmss(global::NativeLayouts.NativeBlock007* a0)
	{
	}
	internal static unsafe void cmua(global::NativeLayouts.NativeBlock057* a0)
	{
	}
	internal static unsafe void cmud(global::NativeLayouts.NativeBlock058* a0)
	{
	}
	internal static unsafe void cmxc(global::NativeLayouts.gdu* a0)
	{
	}
	internal static unsafe void cmxd(global::NativeLayouts.gdu* a0, global::NativeLayouts.gdu* a1)
	{
	}
	internal static unsafe void cmxh(global::NativeLayouts.NativeBlock049* a0)
	{
	}
	internal static unsafe void cmxi(global::NativeLayouts.NativeBlock049* a0, global::NativeLayouts.NativeBlock049* a1)
	{
	}
	internal static unsafe void cmxu(global::misc.SizedBlock090* a0, global::misc.SizedBlock090* a1)
	{
	}
	internal static unsafe void cmxv(global::misc.SizedBlock090* a0)
	{
	}
	internal static unsafe void cmxw(global::misc.RecordBlock123* a0, global::misc.RecordBlock123* a1)
	{
	}
	internal static unsafe void cmxx(global::misc.RecordBlock123* a0)
	{
	}
	internal static unsafe void cmym(global::misc.RecordBlock121* a0, global::misc.RecordBlock121* a1)
	{
	}
	internal static unsafe void cmyn(global::misc.RecordBlock121* a0)
	{
	}
	internal static unsafe void cmyo(global::misc.RecordBlock128* a0, global::misc.RecordBlock128* a1)
	{
	}
	internal static unsafe void cmyp(global::misc.RecordBlock128* a0)
	{
	}
	internal static unsafe void cmyq(global::misc.SizedBlock001* a0, global::misc.SizedBlock001* a1)
	{
	}
	internal static unsafe void cmyr(global::misc.SizedBlock001* a0)
	{
	}
	internal static unsafe void cmys(global::misc.SizedBlock006* a0, global::misc.SizedBlock006* a1)
	{
	}
	internal static unsafe void cmyt(global::misc.SizedBlock006* a0)
	{
	}
	internal static unsafe void cmyu(global::misc.SizedBlock007* a0, global::misc.SizedBlock007* a1)
	{
	}
	internal static unsafe void cmyv(global::misc.SizedBlock007* a0)
	{
	}
	internal static unsafe void cmyw(global::misc.SizedBlock008* a0, global::misc.SizedBlock008* a1)
	{
	}
	internal static unsafe void cmyx(global::misc.SizedBlock008* a0)
	{
	}
	internal static unsafe void cmyy(global::misc.SizedBlock002* a0, global::misc.SizedBlock002* a1)
	{
	}
	internal static unsafe void cmyz(global::misc.SizedBlock002* a0)
	{
	}
	internal static unsafe void cmze(global::NativeLayouts.NativeBlock126* a0)
	{
	}
	internal static unsafe void cmzu(global::misc.RecordBlock122* a0, global::misc.RecordBlock122* a1)
	{
	}
	internal static unsafe void cmzv(global::misc.RecordBlock122* a0)
	{
	}
	internal static unsafe void cnal(global::NativeLayouts.CellYew* a0)
	{
	}
	internal static unsafe void cnas(global::NativeLayouts.CellZinc* a0)
	{
	}
	internal static unsafe void cnbc(global::misc.RecordBlock125* a0, global::misc.RecordBlock125* a1)
	{
	}
	internal static unsafe void cnbd(global::misc.RecordBlock125* a0)
	{
	}
	internal static unsafe void cncz(global::NativeLayouts.NativeBlock16Slot75* a0)
	{
	}
	internal static unsafe void cnda(global::NativeLayouts.NativeBlock16Slot75* a0, global::NativeLayouts.NativeBlock16Slot75* a1)
	{
	}
	internal static unsafe void cnep(global::NativeLayouts.ggu* a0)
	{
	}
	internal static unsafe bool cnhv(global::NativeLayouts.NativeBlock16Slot50* a0, long a1)
	{
		return default;
	}
	internal static unsafe void cnhw(global::misc.RecordBlock126* a0, global::misc.RecordBlock126* a1)
	{
	}
	internal static unsafe void cnhx(global::misc.RecordBlock126* a0)
	{
	}
	internal static unsafe void cnla(global::misc.RecordBlock130* a0, global::misc.RecordBlock130* a1)
	{
	}
	internal static unsafe void cnlb(global::misc.RecordBlock130* a0)
	{
	}
	internal static unsafe void cnlc(global::misc.RecordBlock133* a0, global::misc.RecordBlock133* a1)
	{
	}
	internal static unsafe void cnld(global::misc.RecordBlock133* a0)
	{
	}
	internal static unsafe void cnle(global::misc.RecordBlock132* a0, global::misc.RecordBlock132* a1)
	{
	}
	internal static unsafe void cnlf(global::misc.RecordBlock132* a0)
	{
	}
	internal static unsafe void cnmc(global::misc.RecordBlock129* a0, global::misc.RecordBlock129* a1)
	{
	}
	internal static unsafe void cnmd(global::misc.RecordBlock129* a0)
	{
	}
	internal static unsafe void cnnw(void* a0)
	{
	}
	internal static unsafe void cnnw(global::NativeLayouts.SizedBlock8Item19* a0, global::NativeLayouts.gjb* a1, global::NativeLayouts.SizedBlock16Item28* a2)
	{
	}
	internal static unsafe void cnos(global::NativeLayouts.LongBlock16_03* a0)
	{
	}
	internal static unsafe void cnot(global::misc.SizedBlock017* a0, global::misc.SizedBlock017* a1)
	{
	}
	internal static unsafe void cnou(global::misc.SizedBlock017* a0)
	{
	}
	internal static unsafe void cnov(global::misc.RecordBlock131* a0, global::misc.RecordBlock131* a1)
	{
	}
	internal static unsafe void cnow(global::misc.RecordBlock131* a0)
	{
	}
	internal static unsafe void cnpq(global::misc.SizedBlock010* a0, global::misc.SizedBlock010* a1)
	{
	}
	internal static unsafe void cnpr(global::misc.SizedBlock010* a0)
	{
	}
	internal static unsafe void cnrt(global::NativeLayouts.NativeBlock133* a0)
	{
	}
	internal static unsafe void cnti(global::NativeLayouts.NativeRecord002* a0)
	{
	}
	internal static unsafe void cntj(global::NativeLayouts.NativeBlock16_71* a0)
	{
	}
	internal static unsafe void cnvw(global::NativeLayouts.NativeRecord004* a0)
	{
	}
	internal static unsafe void cnwd(global::NativeLayouts.NativeBlock002* a0)
	{
	}
	internal static unsafe void cnyj(global::NativeLayouts.NativeBlock003* a0)
	{
	}
	internal static unsafe void cocs(global::NativeLayouts.NativeHandleX* a0)
	{
	}
	internal static unsafe void cocw(global::NativeLayouts.NativeTypeTwo* a0)
	{
	}
	internal static unsafe void codg(global::NativeLayouts.NativeBlock0532* a0)
	{
	}
	internal static unsafe void codi(global::NativeLayouts.NativeBlock0512* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock0532* codm(global::NativeLayouts.NativeBlock0532* a0, global::NativeLayouts.NativeBlock0532* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0512* codn(global::NativeLayouts.NativeBlock0512* a0, global::NativeLayouts.NativeBlock0512* a1)
	{
		return a0;
	}
	internal static unsafe void coee(global::NativeBlock32* a0, global::NativeBlock32* a1)
	{
	}
	internal static unsafe void coef(global::NativeBlock32* a0)
	{
	}
	internal static unsafe void coeg(global::NativeBlock33* a0, global::NativeBlock33* a1)
	{
	}
	internal static unsafe void coeh(global::NativeBlock33* a0)
	{
	}
	internal static unsafe void coei(global::NativeBlock31* a0, global::NativeBlock31* a1)
	{
	}
	internal static unsafe void coej(global::NativeBlock31* a0)
	{
	}
	internal static unsafe void coek(global::NativeBlock34* a0, global::NativeBlock34* a1)
	{
	}
	internal static unsafe void coel(global::NativeBlock34* a0)
	{
	}
	internal static unsafe void coey(global::NativeBlock35* a0, global::NativeBlock35* a1)
	{
	}
	internal static unsafe void coez(global::NativeBlock36* a0, global::NativeBlock36* a1)
	{
	}
	internal static unsafe void cofa(global::NativeBlock36* a0)
	{
	}
	internal static unsafe void cofl(global::NativeBlock35* a0)
	{
	}
	internal static unsafe void cogc(global::NativeLayouts.NativeBlock0793* a0)
	{
	}
	internal static unsafe void cogd(global::NativeLayouts.NativeBlock0784* a0)
	{
	}
	internal static unsafe void cohe(global::gvg* a0, global::gvg* a1)
	{
	}
	internal static unsafe void cohf(global::gvg* a0)
	{
	}
	internal static unsafe void cohg(global::gvi* a0, global::gvi* a1)
	{
	}
	internal static unsafe void cohh(global::gvi* a0)
	{
	}
	internal static unsafe void coie(global::NativeLayouts.NativeBlock673* a0)
	{
	}
	internal static unsafe void coij(global::NativeLayouts.NativeRecord023* a0)
	{
	}
	internal static unsafe void colh(global::Record16Item021* a0)
	{
	}
	internal static unsafe void coli(global::Record16Item002* a0)
	{
	}
	internal static unsafe void colj(global::Record16Item024* a0)
	{
	}
	internal static unsafe void colk(global::NativeBlock0644* a0)
	{
	}
	internal static unsafe void coll(global::NativeRecord1052* a0)
	{
	}
	internal static unsafe void colm(global::NativeRecord0152* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock0052* ConstructNativeBlock0052(global::NativeLayouts.NativeBlock0052* a0, global::NativeLayouts.NativeBlock0052* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0052* ConstructNativeBlock0052From(global::NativeLayouts.NativeBlock0052* a0, global::NativeLayouts.NativeBlock0052* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock009* ConstructNativeBlock009(global::NativeLayouts.NativeBlock009* a0, global::NativeLayouts.NativeBlock009* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock009* ConstructNativeBlock009From(global::NativeLayouts.NativeBlock009* a0, global::NativeLayouts.NativeBlock009* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1062* ConstructNativeBlock1062(global::NativeLayouts.NativeBlock1062* a0, global::NativeLayouts.NativeBlock1062* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1062* ConstructNativeBlock1062From(global::NativeLayouts.NativeBlock1062* a0, global::NativeLayouts.NativeBlock1062* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock113* ConstructNativeBlock113(global::NativeLayouts.NativeBlock113* a0, global::NativeLayouts.NativeBlock113* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock113* ConstructNativeBlock113From(global::NativeLayouts.NativeBlock113* a0, global::NativeLayouts.NativeBlock113* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock120* ConstructNativeBlock120(global::NativeLayouts.NativeBlock120* a0, global::NativeLayouts.NativeBlock120* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock120* ConstructNativeBlock120From(global::NativeLayouts.NativeBlock120* a0, global::NativeLayouts.NativeBlock120* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlockTyped* ConstructNativeBlockTyped(global::NativeLayouts.NativeBlockTyped* a0, global::NativeLayouts.NativeBlockTyped* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlockTyped* ConstructNativeBlockTypedFrom(global::NativeLayouts.NativeBlockTyped* a0, global::NativeLayouts.NativeBlockTyped* a1)
	{
		return a0;
	}
	internal static unsafe void CopyGeometryDescription(global::cncsim.mwGeometryDescription* a0, global::cncsim.mwGeometryDescription* a1)
	{
	}
	internal static unsafe void CopyIndexBlock(global::misc.NativeIndexBlock* a0, global::misc.NativeIndexBlock* a1)
	{
	}
	internal static unsafe void CopyPairBlock(global::misc.NativePairBlock* a0, global::misc.NativePairBlock* a1)
	{
	}
	internal static unsafe void CopyPalePatch(global::misc.PalePatch* a0, global::misc.PalePatch* a1)
	{
	}
	internal static unsafe void CopySpanRecord(global::misc.PaddingRecord075* a0, global::misc.PaddingRecord075* a1)
	{
	}
	internal static unsafe void CopyTokenBlock(global::NativeLayouts.NativeTokenBlock* a0, global::NativeLayouts.NativeTokenBlock* a1)
	{
	}
	internal static unsafe void CopyValueRecord(global::misc.PaddingRecord072* a0, global::misc.PaddingRecord072* a1)
	{
	}
	internal static unsafe void cosd(global::NativeLayouts.ShardReed* a0)
	{
	}
	internal static unsafe void cosq(global::NativeLayouts.NativeBlock037* a0)
	{
	}
	internal static unsafe void cqkt(global::NativeLayouts.NativeBlock17* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock17* cqkw(global::NativeLayouts.NativeBlock17* a0, global::NativeLayouts.NativeBlock17* a1)
	{
		return a0;
	}
	internal static unsafe void crjb(global::NativeLayouts.NativeValueCell* a0)
	{
	}
	internal static unsafe void crjz(global::NativeLayouts.NativeValueBlock* a0)
	{
	}
	internal static unsafe void crkw(global::NativeLayouts.NativeReportBlock* a0)
	{
	}
	internal static unsafe void crlo(global::NativeLayouts.NativeLayerBlock* a0)
	{
	}
	internal static unsafe void crlq(global::NativeLayouts.NativeNodeSetBlock* a0)
	{
	}
	internal static unsafe void crls(global::NativeLayouts.NativePairBlock* a0)
	{
	}
	internal static unsafe void crlt(global::NativeLayouts.NativeNodeBlock* a0)
	{
	}
	internal static unsafe void csek(global::NativeLayouts.NativeResource* a0)
	{
	}
	internal static unsafe void csem(global::NativeLayouts.NativeRenderable* a0)
	{
	}
	internal static unsafe void cseo(global::NativeLayouts.NativeUpdateEventArgs* a0)
	{
	}
	internal static unsafe void csep(global::NativeLayouts.NativeCameraStateSnapshot* a0)
	{
	}
	internal static unsafe void cseq(global::NativeLayouts.NativeTextObjectProvider* a0)
	{
	}
	internal static unsafe void cses(global::NativeLayouts.NativeTextObject* a0)
	{
	}
	internal static unsafe void cseu(global::NativeLayouts.NativeSceneObjectManager* a0)
	{
	}
	internal static unsafe void csew(global::NativeLayouts.NativeTransaction* a0)
	{
	}
	internal static unsafe void csfd(global::NativeLayouts.NativeIndices* a0)
	{
	}
	internal static unsafe void csgw(global::NativeLayouts.NativeContext* a0)
	{
	}
	internal static unsafe void ctao(global::NativeLayouts.NativePointerCell* a0)
	{
	}
	internal static unsafe void ctlb(global::NativeLayouts.NativeRecord134* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock25* ctya(global::NativeLayouts.NativeBlock25* a0, global::NativeLayouts.NativeBlock25* a1)
	{
		return a0;
	}
	internal static unsafe void ctyb(global::NativeLayouts.NativeBlock25* a0)
	{
	}
	internal static unsafe void ctyh(global::NativeLayouts.NativeBlock27* a0)
	{
	}
	internal static unsafe void cxet(global::NativeLayouts.NativeBlock38* a0)
	{
	}
	internal static unsafe void cxeu(global::NativeLayouts.NativeBlock08* a0)
	{
	}
	internal static unsafe void cxev(global::NativeLayouts.NativeBlock09* a0)
	{
	}
	internal static unsafe void cxew(global::NativeLayouts.NativeBlock06* a0)
	{
	}
	internal static unsafe void cxfe(global::NativeLayouts.NativeRecord014* a0)
	{
	}
	internal static unsafe void cxfm(global::NativeLayouts.NativeBlock24* a0)
	{
	}
	internal static unsafe void cxfn(global::NativeLayouts.NativeBlock21* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock21* cxfo(global::NativeLayouts.NativeBlock21* a0, global::NativeLayouts.NativeBlock21* a1)
	{
		return a0;
	}
	internal static unsafe void cxfp(global::NativeLayouts.NativeBlock20* a0)
	{
	}
	internal static unsafe void cxfq(global::NativeLayouts.NativeBlock1142* a0)
	{
	}
	internal static unsafe void cxfs(global::NativeLayouts.NativeBlock014* a0)
	{
	}
	internal static unsafe void cxft(global::NativeLayouts.NativeBlock016* a0)
	{
	}
	internal static unsafe void cxfu(global::NativeLayouts.NativeBlock013* a0)
	{
	}
	internal static unsafe void cxfv(global::NativeLayouts.NativeBlock015* a0)
	{
	}
	internal static unsafe void cxfw(global::NativeLayouts.NativeBlock114* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock114* cxfx(global::NativeLayouts.NativeBlock114* a0, global::NativeLayouts.NativeBlock114* a1)
	{
		return a0;
	}
	internal static unsafe void cxfy(global::NativeBlock034* a0)
	{
	}
	internal static unsafe void cxfz(global::NativeBlock022* a0)
	{
	}
	internal static unsafe void cxga(global::CaskElm* a0)
	{
	}
	internal static unsafe void cxgb(global::NativeBlock035* a0)
	{
	}
	internal static unsafe void cxgc(global::NativeBlock029* a0)
	{
	}
	internal static unsafe void cxgk(global::NativeLayouts.NativeBlock039* a0)
	{
	}
	internal static unsafe void cxgl(global::NativeLayouts.CellSedge* a0)
	{
	}
	internal static unsafe void cxgm(global::NativeBlock073* a0)
	{
	}
	internal static unsafe void cxgn(global::NativeLayouts.NativeBlock0772* a0)
	{
	}
	internal static unsafe void cxgp(global::NativeLayouts.NativeBlock0762* a0)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock0762* cxgq(global::NativeLayouts.NativeBlock0762* a0, global::NativeLayouts.NativeBlock0762* a1)
	{
		return a0;
	}
	internal static unsafe void cxhg(global::misc.NativeHandle16* a0, global::misc.NativeHandle16* a1)
	{
	}
	internal static unsafe void cxhh(global::misc.NativeHandle16* a0)
	{
	}
	internal static unsafe void cxlc(global::misc.NativeBlockHandle* a0)
	{
	}
	internal static unsafe void cxmk(global::misc.NativeBlockHandle* a0, global::misc.NativeBlockHandle* a1)
	{
	}
	internal static unsafe void cxml(global::misc.NativeMeshHandle* a0, global::misc.NativeMeshHandle* a1)
	{
	}
	internal static unsafe void cxmm(global::misc.NativeMeshHandle* a0)
	{
	}
	internal static unsafe void cxnj(global::NativeMeshObject* a0)
	{
	}
	internal static unsafe void cxnt(global::NativeMeshObject* a0, global::NativeMeshObject* a1)
	{
	}
	internal static unsafe void cxoe(global::NativeCurveObject* a0, global::NativeCurveObject* a1)
	{
	}
	internal static unsafe void cxof(global::NativeCurveObject* a0)
	{
	}
	internal static unsafe void cybd(global::NativeEdgeObject* a0, global::NativeEdgeObject* a1)
	{
	}
	internal static unsafe void cybe(global::NativeEdgeObject* a0)
	{
	}
	internal static unsafe void cybf(global::NativePointObject* a0, global::NativePointObject* a1)
	{
	}
	internal static unsafe void cybg(global::NativePointObject* a0)
	{
	}
	internal static unsafe void cycp(global::NativeToolObject* a0)
	{
	}
	internal static unsafe void cycr(global::NativeToolObject* a0, global::NativeToolObject* a1)
	{
	}
	internal static unsafe void cyfm(global::hxq* a0)
	{
	}
	internal static unsafe void ddua(global::NativeBlock013* a0)
	{
	}
	internal static unsafe void dduf(global::NativeBlock013* a0, global::NativeBlock013* a1)
	{
	}
	internal static unsafe void delete(void* a0, ulong a1)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe void DeleteNativeErrorMessage(global::NativeErrorMessage* a0, uint a1)
	{
	}
	internal static unsafe void DestroyGeometryDescription(global::cncsim.mwGeometryDescription* a0)
	{
	}
	internal static unsafe void DestroyIndexBlock(global::misc.NativeIndexBlock* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock0052(global::NativeLayouts.NativeBlock0052* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock009(global::NativeLayouts.NativeBlock009* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock1062(global::NativeLayouts.NativeBlock1062* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock113(global::NativeLayouts.NativeBlock113* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock120(global::NativeLayouts.NativeBlock120* a0)
	{
	}
	internal static unsafe void DestroyNativeBlockTyped(global::NativeLayouts.NativeBlockTyped* a0)
	{
	}
	internal static unsafe void DestroyNativeErrorMessage(global::NativeErrorMessage* a0)
	{
	}
	internal static unsafe void DestroyPairBlock(global::misc.NativePairBlock* a0)
	{
	}
	internal static unsafe void DestroyPalePatch(global::misc.PalePatch* a0)
	{
	}
	internal static unsafe void DestroySpanRecord(global::misc.PaddingRecord075* a0)
	{
	}
	internal static unsafe void DestroyTokenBlock(global::NativeLayouts.NativeTokenBlock* a0)
	{
	}
	internal static unsafe void DestroyValueRecord(global::misc.PaddingRecord072* a0)
	{
	}
	internal static unsafe void dezo(global::NativeBlock061* a0, global::NativeBlock061* a1)
	{
	}
	internal static unsafe void dezp(global::NativeBlock061* a0)
	{
	}
	internal static unsafe void dgfk(global::hxq* a0, global::hxq* a1)
	{
	}
	internal static unsafe void dgfp(global::mjt* a0, global::mjt* a1)
	{
	}
	internal static unsafe void dgfq(global::mjt* a0)
	{
	}
	internal static unsafe void dgfr(global::mjs* a0, global::mjs* a1)
	{
	}
	internal static unsafe void dgfs(global::mjs* a0)
	{
	}
	internal static unsafe void dgft(global::mjv* a0, global::mjv* a1)
	{
	}
	internal static unsafe void dgfu(global::mjv* a0)
	{
	}
	internal static unsafe void dgfz(global::mju* a0, global::mju* a1)
	{
	}
	internal static unsafe void dgga(global::mju* a0)
	{
	}
	internal static unsafe global::NativeLayout.NativeCallbackState* divv(global::NativeLayout.NativeCallbackState* a0, void* a1)
	{
		return a0;
	}
	internal static unsafe void djgx(global::PaddingRecord126* a0, global::PaddingRecord126* a1)
	{
	}
	internal static unsafe void djgy(global::PaddingRecord126* a0)
	{
	}
	internal static unsafe void djvz(global::PaddingRecord131* a0, global::PaddingRecord131* a1)
	{
	}
	internal static unsafe void djwa(global::PaddingRecord131* a0)
	{
	}
	internal static unsafe void djwc(global::PaddingRecord130* a0, global::PaddingRecord130* a1)
	{
	}
	internal static unsafe void djwd(global::PaddingRecord130* a0)
	{
	}
	internal static unsafe void djwf(global::PaddingRecord132* a0, global::PaddingRecord132* a1)
	{
	}
	internal static unsafe void djwg(global::PaddingRecord132* a0)
	{
	}
	internal static unsafe void dncm(global::misc.SwiftTile* a0)
	{
	}
	internal static unsafe void dncr(global::misc.SwiftTile* a0, global::misc.SwiftTile* a1)
	{
	}
	internal static unsafe void dryk(global::PaddingRecord003* a0, global::PaddingRecord003* a1)
	{
	}
	internal static unsafe void dryl(global::PaddingRecord003* a0)
	{
	}
	internal static unsafe void drym(global::PaddingRecord001* a0, global::PaddingRecord001* a1)
	{
	}
	internal static unsafe void dryn(global::PaddingRecord001* a0)
	{
	}
	internal static unsafe void dryo(global::PaddingRecord004* a0, global::PaddingRecord004* a1)
	{
	}
	internal static unsafe void dryp(global::PaddingRecord004* a0)
	{
	}
	internal static unsafe void dryq(global::PaddingRecord002* a0, global::PaddingRecord002* a1)
	{
	}
	internal static unsafe void dryr(global::PaddingRecord002* a0)
	{
	}
	internal static unsafe void dsro(global::qfy* a0)
	{
	}
	internal static unsafe void dsru(global::qga* a0)
	{
	}
	internal static unsafe void dsrx(global::qgc* a0)
	{
	}
	internal static unsafe void dssa(global::qge* a0)
	{
	}
	internal static unsafe void dssd(global::qgg* a0)
	{
	}
	internal static unsafe void dssi(global::qgi* a0)
	{
	}
	internal static unsafe void dssk(global::qgk* a0)
	{
	}
	internal static unsafe void dssm(global::qgm* a0)
	{
	}
	internal static unsafe void dsst(global::qgo* a0, global::qgo* a1)
	{
	}
	internal static unsafe void dssu(global::qgo* a0)
	{
	}
	internal static unsafe void dsto(global::TidalPatch* a0, global::TidalPatch* a1)
	{
	}
	internal static unsafe void dstp(global::TidalPatch* a0)
	{
	}
	internal static unsafe void dsts(global::PaddingRecord123* a0, global::PaddingRecord123* a1)
	{
	}
	internal static unsafe void dstt(global::PaddingRecord123* a0)
	{
	}
	internal static unsafe void dsty(global::QuietSpan* a0, global::QuietSpan* a1)
	{
	}
	internal static unsafe void dstz(global::QuietSpan* a0)
	{
	}
	internal static unsafe void dsuc(global::MossySpan* a0, global::MossySpan* a1)
	{
	}
	internal static unsafe void dsud(global::MossySpan* a0)
	{
	}
	internal static unsafe void dsug(global::qgy* a0, global::qgy* a1)
	{
	}
	internal static unsafe void dsuh(global::qgy* a0)
	{
	}
	internal static unsafe void dsuk(global::MossyCell* a0, global::MossyCell* a1)
	{
	}
	internal static unsafe void dsul(global::MossyCell* a0)
	{
	}
	internal static unsafe void dsuo(global::AmberBlock* a0, global::AmberBlock* a1)
	{
	}
	internal static unsafe void dsup(global::AmberBlock* a0)
	{
	}
	internal static unsafe void dsus(global::QuietBlock* a0, global::QuietBlock* a1)
	{
	}
	internal static unsafe void dsut(global::QuietBlock* a0)
	{
	}
	internal static unsafe void dsuw(global::SableBlock* a0, global::SableBlock* a1)
	{
	}
	internal static unsafe void dsux(global::SableBlock* a0)
	{
	}
	internal static unsafe void dsva(global::RapidCell* a0, global::RapidCell* a1)
	{
	}
	internal static unsafe void dsvb(global::RapidCell* a0)
	{
	}
	internal static unsafe void dsve(global::HollowBlock* a0, global::HollowBlock* a1)
	{
	}
	internal static unsafe void dsvf(global::HollowBlock* a0)
	{
	}
	internal static unsafe void dsvi(global::MossyBlock* a0, global::MossyBlock* a1)
	{
	}
	internal static unsafe void dsvj(global::MossyBlock* a0)
	{
	}
	internal static unsafe void dsvm(global::SwiftChunk* a0, global::SwiftChunk* a1)
	{
	}
	internal static unsafe void dsvn(global::SwiftChunk* a0)
	{
	}
	internal static unsafe void dsvq(global::TidalBlock* a0, global::TidalBlock* a1)
	{
	}
	internal static unsafe void dsvr(global::TidalBlock* a0)
	{
	}
	internal static unsafe void dtak(global::qfy* a0, global::qfy* a1)
	{
	}
	internal static unsafe void dtam(global::qga* a0, global::qga* a1)
	{
	}
	internal static unsafe void dtan(global::qgc* a0, global::qgc* a1)
	{
	}
	internal static unsafe void dtao(global::qge* a0, global::qge* a1)
	{
	}
	internal static unsafe void dtap(global::qgg* a0, global::qgg* a1)
	{
	}
	internal static unsafe void dtaq(global::qgi* a0, global::qgi* a1)
	{
	}
	internal static unsafe void dtar(global::qgk* a0, global::qgk* a1)
	{
	}
	internal static unsafe void dtas(global::qgm* a0, global::qgm* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock089* egia(global::NativeLayouts.NativeBlock089* a0, global::NativeLayouts.NativeBlock089* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock088* egib(global::NativeLayouts.NativeBlock088* a0, global::NativeLayouts.NativeBlock088* a1)
	{
		return a0;
	}
	internal static unsafe global::SlabInlet* egie(global::SlabInlet* a0, global::SlabInlet* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock021* egif(global::NativeBlock021* a0, global::NativeBlock021* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock010* egig(global::NativeBlock010* a0, global::NativeBlock010* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeRecord006* egih(global::NativeRecord006* a0, global::NativeRecord006* a1)
	{
		return a0;
	}
	internal static unsafe void egii(global::NativeLayouts.NativeBuffer24* a0, global::NativeLayouts.NativeBuffer24* a1)
	{
	}
	internal static unsafe global::Record16Item040* egil(global::Record16Item040* a0, global::Record16Item040* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.TileSedge* egis(global::NativeLayouts.TileSedge* a0, global::NativeLayouts.TileSedge* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.TileThistle* egit(global::NativeLayouts.TileThistle* a0, global::NativeLayouts.TileThistle* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeTypeOne* egiv(global::NativeLayouts.NativeTypeOne* a0, global::NativeLayouts.NativeTypeOne* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock77* egjl(global::NativeLayouts.NativeBlock77* a0, void* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock117* egly(global::NativeLayouts.NativeBlock117* a0, global::NativeLayouts.NativeBlock117* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock116* eglz(global::NativeLayouts.NativeBlock116* a0, global::NativeLayouts.NativeBlock116* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock038* egmb(global::NativeLayouts.NativeBlock038* a0, global::NativeLayouts.NativeBlock038* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeHandleV* egmh(global::NativeLayouts.NativeHandleV* a0, global::NativeLayouts.NativeHandleV* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock48* egmi(global::NativeBlock48* a0, global::NativeBlock48* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock1263* egmp(global::NativeBlock1263* a0, global::NativeBlock1263* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock1252* egmq(global::NativeBlock1252* a0, global::NativeBlock1252* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock76* egmr(global::NativeBlock76* a0, global::NativeBlock76* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock70* egms(global::NativeLayouts.NativeBlock70* a0, void* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock57* egmy(global::NativeBlock57* a0, global::NativeBlock57* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock532* egmz(global::NativeLayouts.NativeBlock532* a0, global::NativeLayouts.NativeBlock532* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock51* egna(global::NativeLayouts.NativeBlock51* a0, global::NativeLayouts.NativeBlock51* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock52* egnb(global::NativeLayouts.NativeBlock52* a0, global::NativeLayouts.NativeBlock52* a1)
	{
		return a0;
	}
	internal static unsafe void egnd(global::misc.NativeDataHandle* a0, global::misc.NativeDataHandle* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock1034* egne(global::NativeLayouts.NativeBlock1034* a0, global::NativeLayouts.NativeBlock1034* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1053* egnf(global::NativeLayouts.NativeBlock1053* a0, global::NativeLayouts.NativeBlock1053* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlockD* egnu(global::NativeLayouts.NativeBlockD* a0, global::NativeLayouts.NativeBlockD* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeVector16* egoc(global::NativeLayouts.NativeVector16* a0, global::NativeLayouts.NativeVector16* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1074* egod(global::NativeLayouts.NativeBlock1074* a0, global::NativeLayouts.NativeBlock1074* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1082* egoe(global::NativeLayouts.NativeBlock1082* a0, global::NativeLayouts.NativeBlock1082* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0223* egok(global::NativeLayouts.NativeBlock0223* a0, global::NativeLayouts.NativeBlock0223* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1045* egom(global::NativeLayouts.NativeBlock1045* a0, global::NativeLayouts.NativeBlock1045* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1012* egon(global::NativeLayouts.NativeBlock1012* a0, global::NativeLayouts.NativeBlock1012* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock108* egqf(global::NativeLayouts.NativeBlock108* a0, global::NativeLayouts.NativeBlock108* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock007* egrc(global::NativeLayouts.NativeBlock007* a0, global::NativeLayouts.NativeBlock007* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock005* egrd(global::NativeLayouts.NativeBlock005* a0, global::NativeLayouts.NativeBlock005* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock057* egrg(global::NativeLayouts.NativeBlock057* a0, global::NativeLayouts.NativeBlock057* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock058* egrh(global::NativeLayouts.NativeBlock058* a0, global::NativeLayouts.NativeBlock058* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock126* egrr(global::NativeLayouts.NativeBlock126* a0, global::NativeLayouts.NativeBlock126* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.CellYew* egru(global::NativeLayouts.CellYew* a0, global::NativeLayouts.CellYew* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.CellZinc* egrv(global::NativeLayouts.CellZinc* a0, global::NativeLayouts.CellZinc* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.BlockMoss* egsx(global::NativeLayouts.BlockMoss* a0, global::NativeLayouts.BlockMoss* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock133* egtb(global::NativeLayouts.NativeBlock133* a0, global::NativeLayouts.NativeBlock133* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord002* egtc(global::NativeLayouts.NativeRecord002* a0, global::NativeLayouts.NativeRecord002* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord004* egte(global::NativeLayouts.NativeRecord004* a0, global::NativeLayouts.NativeRecord004* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock002* egtf(global::NativeLayouts.NativeBlock002* a0, global::NativeLayouts.NativeBlock002* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock003* egth(global::NativeLayouts.NativeBlock003* a0, global::NativeLayouts.NativeBlock003* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeTypeTwo* egtt(global::NativeLayouts.NativeTypeTwo* a0, global::NativeLayouts.NativeTypeTwo* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeHandleX* egtu(global::NativeLayouts.NativeHandleX* a0, global::NativeLayouts.NativeHandleX* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord023* egum(global::NativeLayouts.NativeRecord023* a0, global::NativeLayouts.NativeRecord023* a1)
	{
		return a0;
	}
	internal static unsafe global::Record16Item021* egur(global::Record16Item021* a0, global::Record16Item021* a1)
	{
		return a0;
	}
	internal static unsafe global::Record16Item002* egus(global::Record16Item002* a0, global::Record16Item002* a1)
	{
		return a0;
	}
	internal static unsafe global::Record16Item024* egut(global::Record16Item024* a0, global::Record16Item024* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0644* eguu(global::NativeBlock0644* a0, global::NativeBlock0644* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeRecord1052* eguv(global::NativeRecord1052* a0, global::NativeRecord1052* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeRecord0152* eguw(global::NativeRecord0152* a0, global::NativeRecord0152* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.ShardReed* egwi(global::NativeLayouts.ShardReed* a0, global::NativeLayouts.ShardReed* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock037* egwk(global::NativeLayouts.NativeBlock037* a0, global::NativeLayouts.NativeBlock037* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock17* egzg(global::NativeLayouts.NativeBlock17* a0, global::NativeLayouts.NativeBlock17* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord134* ehcl(global::NativeLayouts.NativeRecord134* a0, global::NativeLayouts.NativeRecord134* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock25* ehcq(global::NativeLayouts.NativeBlock25* a0, global::NativeLayouts.NativeBlock25* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock27* ehcr(global::NativeLayouts.NativeBlock27* a0, global::NativeLayouts.NativeBlock27* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock38* ehgu(global::NativeLayouts.NativeBlock38* a0, global::NativeLayouts.NativeBlock38* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord014* ehgy(global::NativeLayouts.NativeRecord014* a0, global::NativeLayouts.NativeRecord014* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock24* ehhg(global::NativeLayouts.NativeBlock24* a0, global::NativeLayouts.NativeBlock24* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock21* ehhh(global::NativeLayouts.NativeBlock21* a0, global::NativeLayouts.NativeBlock21* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock20* ehhi(global::NativeLayouts.NativeBlock20* a0, global::NativeLayouts.NativeBlock20* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock1142* ehhj(global::NativeLayouts.NativeBlock1142* a0, global::NativeLayouts.NativeBlock1142* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock014* ehhk(global::NativeLayouts.NativeBlock014* a0, global::NativeLayouts.NativeBlock014* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock016* ehhl(global::NativeLayouts.NativeBlock016* a0, global::NativeLayouts.NativeBlock016* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock013* ehhm(global::NativeLayouts.NativeBlock013* a0, global::NativeLayouts.NativeBlock013* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock015* ehhn(global::NativeLayouts.NativeBlock015* a0, global::NativeLayouts.NativeBlock015* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock114* ehho(global::NativeLayouts.NativeBlock114* a0, global::NativeLayouts.NativeBlock114* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock034* ehhp(global::NativeBlock034* a0, global::NativeBlock034* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock022* ehhq(global::NativeBlock022* a0, global::NativeBlock022* a1)
	{
		return a0;
	}
	internal static unsafe global::CaskElm* ehhr(global::CaskElm* a0, global::CaskElm* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock035* ehhs(global::NativeBlock035* a0, global::NativeBlock035* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock029* ehht(global::NativeBlock029* a0, global::NativeBlock029* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock039* ehib(global::NativeLayouts.NativeBlock039* a0, global::NativeLayouts.NativeBlock039* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.CellSedge* ehic(global::NativeLayouts.CellSedge* a0, global::NativeLayouts.CellSedge* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock073* ehid(global::NativeBlock073* a0, global::NativeBlock073* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0772* ehie(global::NativeLayouts.NativeBlock0772* a0, global::NativeLayouts.NativeBlock0772* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock0762* ehif(global::NativeLayouts.NativeBlock0762* a0, global::NativeLayouts.NativeBlock0762* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock08* ehig(global::NativeLayouts.NativeBlock08* a0, global::NativeLayouts.NativeBlock08* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock09* ehih(global::NativeLayouts.NativeBlock09* a0, global::NativeLayouts.NativeBlock09* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock06* ehii(global::NativeLayouts.NativeBlock06* a0, global::NativeLayouts.NativeBlock06* a1)
	{
		return a0;
	}
	internal static unsafe void emcv(global::NativeLayouts.NativeBlock16Slot75* a0, global::NativeLayouts.NativeBlock16Slot75* a1)
	{
	}
	internal static unsafe string GetNativeErrorMessageText(global::NativeErrorMessage* a0)
	{
		return string.Empty;
	}
	/// <summary>
	/// OpenGL's glBindTexture binds texture name a1 to target a0 and creates the texture the first
	/// time a name is bound. This stub binds nothing, so later texture calls in the program act on
	/// no texture state.
	/// </summary>
	internal static unsafe void glBindTexture(uint a0, uint a1)
	{
	}
	/// <summary>
	/// OpenGL's glDeleteTextures reads a0 texture names from the array at a1 and frees their
	/// storage. This stub reads neither argument and frees nothing.
	/// </summary>
	internal static unsafe void glDeleteTextures(int a0, uint* a1)
	{
	}
	/// <summary>
	/// OpenGL's glDisable turns off the server-side capability named by a0. This stub changes no
	/// state.
	/// </summary>
	internal static unsafe void glDisable(uint a0)
	{
	}
	/// <summary>
	/// OpenGL's glEnable turns on the server-side capability named by a0. This stub changes no
	/// state, so nothing enabled here affects later drawing.
	/// </summary>
	internal static unsafe void glEnable(uint a0)
	{
	}
	/// <summary>
	/// OpenGL's glGenTextures writes a0 unused texture names into the array at a1. This stub writes
	/// nothing, so the array keeps whatever values it held before the call. Code that later binds
	/// or deletes those entries is therefore working with values the stub never produced.
	/// </summary>
	internal static unsafe void glGenTextures(int a0, uint* a1)
	{
	}
	/// <summary>
	/// OpenGL's glGetError returns the oldest recorded error flag and clears it, and returns
	/// GL_NO_ERROR (0) when none is pending. This stub always returns 0, so every error check after
	/// a GL call sees success. A loop that drains errors until it gets 0 stops after its first
	/// call.
	/// </summary>
	internal static unsafe uint glGetError()
	{
		return default;
	}
	/// <summary>
	/// OpenGL's glTexGeni sets one texture-coordinate generation parameter. This stub ignores all
	/// three arguments.
	/// </summary>
	internal static unsafe void glTexGeni(uint a0, uint a1, int a2)
	{
	}
	/// <summary>
	/// OpenGL's glTexParameteri stores a parameter, such as filtering or wrapping, on the texture
	/// bound to target a0. It records an error for an invalid name or value. This stub stores
	/// nothing and records no error, even for invalid arguments.
	/// </summary>
	internal static unsafe void glTexParameteri(uint a0, uint a1, int a2)
	{
	}
	internal static unsafe void* @new(ulong a0)
	{
		return (void*)NativeHeap.Alloc((ulong)a0);
	}
}

internal static partial class NativeMethods
{
	internal static unsafe void* Allocate(ulong a0)
	{
		return (void*)NativeHeap.Alloc((ulong)a0);
	}
	internal static unsafe global::NativeLayouts.NativeBlob* CopyBlob(global::NativeLayouts.NativeBlob* a0, global::NativeLayouts.NativeBlob* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0152* CopyBlock0152(global::NativeBlock0152* a0, global::NativeBlock0152* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0162* CopyBlock0162(global::NativeBlock0162* a0, global::NativeBlock0162* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0172* CopyBlock0172(global::NativeBlock0172* a0, global::NativeBlock0172* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0312* CopyBlock0312(global::NativeBlock0312* a0, global::NativeBlock0312* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0702* CopyBlock0702(global::NativeBlock0702* a0, global::NativeBlock0702* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock1272* CopyBlock1272(global::NativeBlock1272* a0, global::NativeBlock1272* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock097* CopyNativeBlock097(global::NativeLayouts.NativeBlock097* a0, global::NativeLayouts.NativeBlock097* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock111* CopyNativeBlock111(global::NativeLayouts.NativeBlock111* a0, global::NativeLayouts.NativeBlock111* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock115* CopyNativeBlock115(global::NativeLayouts.NativeBlock115* a0, global::NativeLayouts.NativeBlock115* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock12* CopyNativeBlock12(global::NativeLayouts.NativeBlock12* a0, global::NativeLayouts.NativeBlock12* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock127* CopyNativeBlock127(global::NativeLayouts.NativeBlock127* a0, global::NativeLayouts.NativeBlock127* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord011* CopyNativeRecord011(global::NativeLayouts.NativeRecord011* a0, global::NativeLayouts.NativeRecord011* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord012* CopyNativeRecord012(global::NativeLayouts.NativeRecord012* a0, global::NativeLayouts.NativeRecord012* a1)
	{
		return a0;
	}
	internal static unsafe void delete(void* a0, ulong a1)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe void DeleteErrorMessage(global::NativeErrorMessage* a0, uint a1)
	{
	}
	internal static unsafe void DestroyBlob(global::NativeLayouts.NativeBlob* a0)
	{
	}
	internal static unsafe void DestroyBlock0152(global::NativeBlock0152* a0)
	{
	}
	internal static unsafe void DestroyBlock0162(global::NativeBlock0162* a0)
	{
	}
	internal static unsafe void DestroyBlock0172(global::NativeBlock0172* a0)
	{
	}
	internal static unsafe void DestroyBlock0312(global::NativeBlock0312* a0)
	{
	}
	internal static unsafe void DestroyBlock0702(global::NativeBlock0702* a0)
	{
	}
	internal static unsafe void DestroyBlock1272(global::NativeBlock1272* a0)
	{
	}
	internal static unsafe void DestroyErrorMessage(global::NativeErrorMessage* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock097(global::NativeLayouts.NativeBlock097* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock111(global::NativeLayouts.NativeBlock111* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock115(global::NativeLayouts.NativeBlock115* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock12(global::NativeLayouts.NativeBlock12* a0)
	{
	}
	internal static unsafe void DestroyNativeBlock127(global::NativeLayouts.NativeBlock127* a0)
	{
	}
	internal static unsafe void DestroyNativeRecord011(global::NativeLayouts.NativeRecord011* a0)
	{
	}
	internal static unsafe void DestroyNativeRecord012(global::NativeLayouts.NativeRecord012* a0)
	{
	}
	internal static unsafe void Free(void* a0, ulong a1)
	{
	}
	internal static unsafe string GetErrorMessageText(global::NativeErrorMessage* a0)
	{
		return string.Empty;
	}
	/// <summary>
	/// A C++ move constructor takes over the contents of a1 into a0 and returns a0, leaving a1
	/// valid but usually emptied. This stub returns a0 but changes neither object, so a1 still
	/// holds everything it had and a0 keeps its previous bytes.
	/// </summary>
	internal static unsafe global::NativeLayouts.NativeBlob* MoveBlob(global::NativeLayouts.NativeBlob* a0, global::NativeLayouts.NativeBlob* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0152* MoveBlock0152(global::NativeBlock0152* a0, global::NativeBlock0152* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0172* MoveBlock0172(global::NativeBlock0172* a0, global::NativeBlock0172* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock0312* MoveBlock0312(global::NativeBlock0312* a0, global::NativeBlock0312* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeBlock1272* MoveBlock1272(global::NativeBlock1272* a0, global::NativeBlock1272* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock097* MoveNativeBlock097(global::NativeLayouts.NativeBlock097* a0, global::NativeLayouts.NativeBlock097* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock111* MoveNativeBlock111(global::NativeLayouts.NativeBlock111* a0, global::NativeLayouts.NativeBlock111* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock115* MoveNativeBlock115(global::NativeLayouts.NativeBlock115* a0, global::NativeLayouts.NativeBlock115* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock12* MoveNativeBlock12(global::NativeLayouts.NativeBlock12* a0, global::NativeLayouts.NativeBlock12* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock127* MoveNativeBlock127(global::NativeLayouts.NativeBlock127* a0, global::NativeLayouts.NativeBlock127* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord011* MoveNativeRecord011(global::NativeLayouts.NativeRecord011* a0, global::NativeLayouts.NativeRecord011* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeRecord012* MoveNativeRecord012(global::NativeLayouts.NativeRecord012* a0, global::NativeLayouts.NativeRecord012* a1)
	{
		return a0;
	}
	internal static unsafe void* @new(ulong a0)
	{
		return (void*)NativeHeap.Alloc((ulong)a0);
	}
}

internal static partial class NativeModule
{
	internal static unsafe void byte_del_array(global::NativeErrorMessage* a0)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe void char_release(global::NativeErrorMessage* a0, uint a1)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe void CRTDelete(void* a0, ulong a1)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe void* CRTNew(ulong a0)
	{
		return (void*)NativeHeap.Alloc((ulong)a0);
	}
	internal static unsafe void del(global::DensePocket* a0)
	{
	}
	internal static unsafe void delete(global::mwCNCSimVisualization.mwAutoViewRefineOptions* a0, ulong a1)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe string get_cstr(global::NativeErrorMessage* a0)
	{
		return string.Empty;
	}
	internal static unsafe void initFrom(global::DensePocket* a0, global::DensePocket* a1)
	{
	}
	internal static unsafe global::NativeLayouts.NativeBlock024* NativeBlock024_auto_ptr(global::NativeLayouts.NativeBlock024* a0, global::NativeLayouts.NativeBlock024* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock024* NativeBlock024_custom_deleter(global::NativeLayouts.NativeBlock024* a0, global::NativeLayouts.NativeBlock024* a1)
	{
		return a0;
	}
	internal static unsafe void NativeBlock024_custom_release(global::NativeLayouts.NativeBlock024* a0)
	{
		// Releases what the block holds (nothing here); the caller frees the block itself (CRTDelete).
	}
	internal static unsafe global::NativeLayouts.NativeBlock025* NativeBlock025_custom_deleter(global::NativeLayouts.NativeBlock025* a0, global::NativeLayouts.NativeBlock025* a1)
	{
		return a0;
	}
	internal static unsafe void NativeBlock025_custom_release(global::NativeLayouts.NativeBlock025* a0)
	{
		// Releases what the block holds (nothing here); the caller frees the block itself (CRTDelete).
	}
	internal static unsafe global::NativeLayouts.NativeBlock025* NativeBlock025_geometry_2d_deleter(global::NativeLayouts.NativeBlock025* a0, global::NativeLayouts.NativeBlock025* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.NativeBlock075* NativeBlock075_copy(global::NativeLayouts.NativeBlock075* a0, global::NativeLayouts.NativeBlock075* a1)
	{
		return a0;
	}
	internal static unsafe void NativeBlock075_release(global::NativeLayouts.NativeBlock075* a0)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe global::NativeLayouts.NativeRecord001* NativeRecord001_custom_deleter(global::NativeLayouts.NativeRecord001* a0, global::NativeLayouts.NativeRecord001* a1)
	{
		return a0;
	}
	internal static unsafe void NativeRecord001_custom_release(global::NativeLayouts.NativeRecord001* a0)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe global::NativeLayouts.NativeRecord001* NativeRecord001_geometry_2d_deleter(global::NativeLayouts.NativeRecord001* a0, global::NativeLayouts.NativeRecord001* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.Record16Item038* Record16Item038_abstract_deleter(global::NativeLayouts.Record16Item038* a0, global::NativeLayouts.Record16Item038* a1)
	{
		return a0;
	}
	internal static unsafe void Record16Item038_abstract_release(global::NativeLayouts.Record16Item038* a0)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe global::NativeLayouts.Record16Item038* Record16Item038_custom_deleter(global::NativeLayouts.Record16Item038* a0, global::NativeLayouts.Record16Item038* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.TileHeath* TileHeath_copy(global::NativeLayouts.TileHeath* a0, global::NativeLayouts.TileHeath* a1)
	{
		return a0;
	}
	internal static unsafe global::NativeLayouts.TileHeath* TileHeath_custom_deleter(global::NativeLayouts.TileHeath* a0, global::NativeLayouts.TileHeath* a1)
	{
		return a0;
	}
	internal static unsafe void TileHeath_custom_release(global::NativeLayouts.TileHeath* a0)
	{
		NativeHeap.Free((void*)a0);
	}
}

internal static partial class NativeRuntime
{
	/// <summary>
	/// A C++ copy constructor fills the object at a0 from the one at a1 and returns a0. This stub
	/// returns a0 but copies no fields, so the destination keeps whatever bytes it held before, not
	/// the contents of a1.
	/// </summary>
	internal static unsafe T* CopyConstruct<T>(T* a0, void* a1) where T : unmanaged
	{
		return a0;
	}
	internal static unsafe void Delete(void* a0, ulong a1)
	{
		NativeHeap.Free((void*)a0);
	}
	internal static unsafe void DeleteMessage(global::NativeErrorMessage* a0, uint a1)
	{
	}
	internal static unsafe void DestroyMessage(global::NativeErrorMessage* a0)
	{
	}
	/// <summary>
	/// An explicit C++ destructor call releases what the object owns but leaves its own memory
	/// allocated. This stub runs no destructor, so anything the object at a0 holds is never
	/// released.
	/// </summary>
	internal static unsafe void Destruct(void* a0)
	{
	}
	internal static unsafe string MessageToString(global::NativeErrorMessage* a0)
	{
		return string.Empty;
	}
	/// <summary>
	/// A C++ move constructor transfers the contents of a1 into a0 and leaves a1 in a valid but
	/// emptied state. This stub changes neither object: a0 keeps its previous bytes, and a1 still
	/// holds everything it had.
	/// </summary>
	internal static unsafe T* MoveConstruct<T>(T* a0, void* a1) where T : unmanaged
	{
		return a0;
	}
	internal static unsafe void* New(ulong a0)
	{
		return (void*)NativeHeap.Alloc((ulong)a0);
	}
}

