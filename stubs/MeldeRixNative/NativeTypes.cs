// Stand-in for the native kernel's struct types (opaque: the managed side only holds pointers to them).
// Generated from the names the MeldeRix sources use; Size is given where the code allocates one with @new.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct AmberBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct BILostData
{
}
[StructLayout(LayoutKind.Sequential)]
public struct CaskElm
{
}
[StructLayout(LayoutKind.Sequential)]
public struct DensePocket
{
}
[StructLayout(LayoutKind.Sequential)]
public struct HWND__
{
}
[StructLayout(LayoutKind.Sequential)]
public struct HollowBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct ID3D10Device1
{
}
[StructLayout(LayoutKind.Sequential)]
public struct IDirect3D9Ex
{
}
[StructLayout(LayoutKind.Sequential)]
public struct IDirect3DDevice9Ex
{
}
[StructLayout(LayoutKind.Sequential)]
public struct ISurfaceConsumer
{
}
[StructLayout(LayoutKind.Sequential)]
public struct ISurfaceProducer
{
}
[StructLayout(LayoutKind.Sequential)]
public struct ISurfaceQueue
{
}
[StructLayout(LayoutKind.Sequential)]
public struct MachSimDependence
{
}
[StructLayout(LayoutKind.Sequential)]
public struct MossyBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct MossyCell
{
}
[StructLayout(LayoutKind.Sequential)]
public struct MossySpan
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NCBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NGSPToolpathMove
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock010
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock013
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock0152
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock0162
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock0172
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock021
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock022
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock028
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock029
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock030
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock031
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock0312
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock032
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock033
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock034
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock035
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock036
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock040
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock061
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock063
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock064
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock0644
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock065
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock066
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock070
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock0702
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock073
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock076
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock077
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock078
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock079
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock0852
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock087
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock094
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1032
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1162
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1183
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1203
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock123
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1252
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock126
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1263
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1272
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1273
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1282
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock1333
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock17
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock31
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock32
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock33
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock34
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock35
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock36
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock48
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock57
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock5Ax
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock76
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeBlock91
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeCurveObject
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeD3DWindow
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeEdgeObject
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct NativeErrorMessage
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeMeshObject
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativePointObject
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeProbeBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRawBuffer
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord006
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord008
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord0152
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord049
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1052
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1073
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1084
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1104
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1113
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1124
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1134
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1154
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1163
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1174
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1184
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1193
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1204
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1213
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1223
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1253
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1274
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1282
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1312
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1323
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord1333
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeRecord134
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeToolObject
{
}
[StructLayout(LayoutKind.Sequential)]
public struct NativeTypeName
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord001
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord002
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord003
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord004
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord123
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord126
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord130
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord131
{
}
[StructLayout(LayoutKind.Sequential)]
public struct PaddingRecord132
{
}
[StructLayout(LayoutKind.Sequential)]
public struct QuietBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct QuietSpan
{
}
[StructLayout(LayoutKind.Sequential)]
public struct RapidCell
{
}
[StructLayout(LayoutKind.Sequential)]
public struct Record16Item002
{
}
[StructLayout(LayoutKind.Sequential)]
public struct Record16Item021
{
}
[StructLayout(LayoutKind.Sequential)]
public struct Record16Item024
{
}
[StructLayout(LayoutKind.Sequential)]
public struct Record16Item040
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SableBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock001
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock002
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock003
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock004
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock005
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock007
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock103
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock124
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SizedBlock128
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SlabInlet
{
}
[StructLayout(LayoutKind.Sequential)]
public struct StorageBlock30
{
}
[StructLayout(LayoutKind.Sequential)]
public struct Surface
{
}
[StructLayout(LayoutKind.Sequential)]
public struct SwiftChunk
{
}
[StructLayout(LayoutKind.Sequential)]
public struct TidalBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public struct TidalPatch
{
}
[StructLayout(LayoutKind.Sequential)]
public struct c_ConnectorPair
{
}
[StructLayout(LayoutKind.Sequential)]
public struct c_ConnectorTable
{
}
[StructLayout(LayoutKind.Sequential)]
public struct c_Helix
{
}
[StructLayout(LayoutKind.Sequential)]
public struct c_JSXMLLostData
{
}
[StructLayout(LayoutKind.Sequential)]
public struct gkg
{
}
[StructLayout(LayoutKind.Sequential)]
public struct gki
{
}
[StructLayout(LayoutKind.Sequential)]
public struct gvg
{
}
[StructLayout(LayoutKind.Sequential)]
public struct gvi
{
}
[StructLayout(LayoutKind.Sequential)]
public struct hxq
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mjs
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mjt
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mju
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mjv
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwAxisNode
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwAxisPropertiesChangedEventArgs
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwChannelOptionsChangedEventArgs
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwEngine
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwGapsAlongCut
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwGeometryNode
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwHoleMakingDrillingParams
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwHoleMakingReamingParams
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwHoleMakingSharedParams
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwHoleMakingThreadMillingParams
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwHoleMakingThreadTappingParams
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwIGeometryDisplayInfo
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwIMachineGeometryDisplayInfo
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwImpellerFinishingTiltLines
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwImpellerFinishingTiltPositions
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwImpellerRoughingTiltLines
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwImpellerRoughingTiltPositions
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwInterlinkHandeler
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwJSXMLLostData
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ConnectorPairInfo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ConnectorTableInfo
	{
	}
}
[StructLayout(LayoutKind.Sequential)]
public struct mwLinkBetweenPasses
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwLinkBetweenRegions
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwLinkBetweenSlices
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwMachineItemNode
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwSetAxesCalledEventArgs
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwStockNode
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwTPMoveIterator
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwToolNode
{
}
[StructLayout(LayoutKind.Sequential)]
public struct mwTransformationNode
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qfy
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qga
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qgc
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qge
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qgg
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qgi
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qgk
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qgm
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qgo
{
}
[StructLayout(LayoutKind.Sequential)]
public struct qgy
{
}

namespace AbstractRendererAttributes
{
	[StructLayout(LayoutKind.Sequential)]
	public struct VertexAttributes
	{
	}
}

namespace MeldeRix.MDESEquipment
{
	public enum NodeCreatorStockType
	{
	}
}

namespace MeldeRix.MDESEquipment.al.cb.__l2
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gkh
	{
	}
}

namespace MeldeRix.MDESEquipment.al.cc.__l2
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gkf
	{
	}
}

namespace NativeLayout
{
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBufferHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeCallbackState
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeCncMove
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeContextHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeGeometry
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeIndices
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeInstance
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMaterial
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMouseInteractor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMouseInteractorFilter
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveAdaptiveRoughReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveAdditiveFdmReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveCutterRadiusCompensationReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveDrillingReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveEngagementReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveExtrusionReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveGeodesicReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveGrindingReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveHoleMakingReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveLayerTimeReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveLinkInterpolationReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveProbingReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveSwarfReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveTurnMillingReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveWeldingReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeMoveWireEdmReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativePickingFramework
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativePickingInfo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeResourceHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeSceneHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeScreenShotOptions
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeSectionPlanes
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeSpaceMouseInteractor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeSpaceMouseInteractorFilter
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeStreamHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeTexture
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeToolpathData
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeUpdaterHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bps
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bpz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct zl
	{
	}
}

namespace NativeLayouts
{
	[StructLayout(LayoutKind.Sequential)]
	public struct AdaptiveRoughReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct AdditiveFdmReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block013
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block031
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block035
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0362
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0372
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0382
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0392
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block040
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0412
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0442
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0452
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0472
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block048
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0492
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0542
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0572
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0612
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0622
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0632
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0642
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block068
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0702
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0722
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0732
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0742
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0772
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0802
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0812
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0822
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0832
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0852
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0872
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0892
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0902
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0932
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0942
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0952
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block0992
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1012
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1022
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1062
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block107
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1082
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1092
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1102
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1122
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1132
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1152
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1162
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block117
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1182
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1192
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1202
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1212
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1222
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1232
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1242
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1272
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1282
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1292
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1302
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1312
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Block1322
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct BlockMoss
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct BlockThistle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellDune
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellKelp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellPine
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellQuill
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellReed
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellSedge
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellYew
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellZinc
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CutterRadiusCompensationReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct DrillingReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ElementPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct EngagementReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ExtrusionReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct GrindingReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct HoleMakingReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LayerTimeReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LinkInterpolationReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongBlock16_03
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongBlock24_11
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongBlock24_112
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongBlock24_44
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongBlock24_81
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0013
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock002
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock003
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0033
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock004
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock005
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0052
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock006
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock007
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock009
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock013
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock014
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock015
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0153
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock016
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0223
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock024
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock025
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0282
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock034
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock036
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock037
	{
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct NativeBlock038
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock039
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock047
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0473
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock048
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock049
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0492
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0512
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0532
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock057
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock058
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock059
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock06
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock060
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock075
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock076
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0762
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0772
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock078
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0784
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0793
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock08
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock082
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock088
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock089
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock08Item119
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock08Item120
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock09
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0905
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock0914
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock097
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1011
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1012
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1034
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1045
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1052
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1053
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1062
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1073
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1074
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock108
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1082
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1084
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1102
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1103
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock111
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock113
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock114
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1142
	{
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct NativeBlock1144
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1149
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock115
	{
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct NativeBlock1155
	{
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct NativeBlock116
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1168
	{
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct NativeBlock117
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1179
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1188
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1199
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock12
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock120
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock1249
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock126
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock127
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock128
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock133
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock136
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock143
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock152
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock163
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock16Slot02
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock16Slot50
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock16Slot75
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock16_71
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock17
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock173
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock183
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock20
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock21
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock233
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock24
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock24Item24
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock24Item30
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock24Item35
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock24Item45
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock24Item78
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock25
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock263
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock27
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock302
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock313
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock323
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock333
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock38
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock393
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock4
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock40
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock403
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock413
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock45
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock463
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock473
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock493
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock5
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock51
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock513
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock52
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock523
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock532
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock562
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock573
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock583
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock6
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock603
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock613
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock623
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock632
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock643
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock663
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock673
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock683
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock693
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock7
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock70
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock703
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock713
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock723
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock733
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock743
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock762
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock77
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock773
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock78
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock783
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock792
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock793
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock8
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock803
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock813
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock823
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock842
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock872
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock9
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock932
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlockD
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlockTyped
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeCallbackTarget
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeCameraStateSnapshot
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeContext
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeEventArgs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeHandleBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeHandleV
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeHandleX
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeIndices
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeLayerBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeNodeBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeNodeSetBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativePairBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativePointerCell
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord001
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord002
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord004
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0083
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord011
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord012
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord014
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0163
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0173
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0193
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0213
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord023
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0273
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0293
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0303
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0313
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0323
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0332
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0333
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0373
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0383
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0413
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0423
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0433
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0463
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0473
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0483
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0493
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0503
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0513
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord054
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0693
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0703
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0833
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0843
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0863
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0873
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord0933
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRecord134
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRenderable
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeResource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeSceneObjectManager
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeTextObject
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeTextObjectProvider
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeTransaction
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeTypeOne
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeTypeTwo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeUpdateEventArgs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ProbingReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Record16Item038
	{
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct Record16Item056
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Record16Item058
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SchemaPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ShardElm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ShardFern
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ShardReed
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock032
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock052
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock055
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock072
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock093
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock094
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock095
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock116
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock117
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock126
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock131
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock16Item28
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock8Item19
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock8Item36
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct StorageBlock24
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct StorageBlock27
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct StorageBlock28
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct StorageBlock90
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct StorageBlock95
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct TileHeath
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct TileSedge
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct TileThistle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct TurnMillingReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct WeldingReportPtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bmt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bmu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct fuv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct gdu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ggu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct gis
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct gjb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct gji
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct vb
	{
	}
}

namespace StockManager
{
	[StructLayout(LayoutKind.Sequential)]
	public struct smEvent
	{
	}
}

namespace VerifierUtil
{
	public enum NotificationCode
	{
	}
}

namespace VerifierUtil.mwvAbstractRendererPrimitives
{
	[StructLayout(LayoutKind.Sequential)]
	public struct TriangleVertex
	{
	}
}

namespace al
{
	[StructLayout(LayoutKind.Sequential)]
	public struct __clr_placement_new_t
	{
	}
}

namespace cadcam
{
	[StructLayout(LayoutKind.Sequential)]
	public struct BoundingBox
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBoundingBox3d
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeEntity
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeEntityC
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeEntityRef
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeHandleRef
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativePoint3d
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeVector3d
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bmq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bmr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bms
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct bmv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct xs
	{
	}
}

namespace cncsim
{
	[StructLayout(LayoutKind.Sequential)]
	public struct DeleteAction
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct DrawAction
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct DrawLinesAction
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct DrawTrianglesAction
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RendererAction
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SetGroupVisibilityAction
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ixmeNix
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwEngine
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwGeometryNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwMachineItemNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwSetAxesCalledEventArgs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwSetAxesResult
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwStockNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwToolNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwTransformationNode
	{
	}
}

namespace cncsim.VertexDataFormat
{
	public enum ComponentType
	{
	}
}

namespace dalveTo
{
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeInteractorHandle
	{
	}
}

namespace geoDef
{
	[StructLayout(LayoutKind.Sequential)]
	public struct Ihelix
	{
	}
}

namespace interact.mwUpdateHandlerInterface
{
	public enum WarningId
	{
	}
}

namespace ixtador.MDESEquipment
{
	[StructLayout(LayoutKind.Sequential)]
	public struct Arc2D
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct BaseObject
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct BasicHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Connector
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Constraint
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Contour
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ContourResult
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CuttingConditions
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CuttingToolBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Geometry
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct MagazineAssignment
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Material
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct MeshGeometry
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Object
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct OffsetTransform
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Point2D
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SetupComponent
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SetupConnection
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Stock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ToolComponent
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ToolConnection
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ToolMounting
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ToolParameterErrorCollection
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ToolParameterSet
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct Transformation
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct WorkAreaAssignment
	{
	}
}

namespace ixtador.MDESEquipmentCNCSimBridge
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ConnectorRenderables
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ConstrainedComponentReferencePointRenderables
	{
	}
	public enum NodeCreatorStockType
	{
	}
}

namespace ixtador.Visualization
{
	public enum PickingVisibility
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct UpdateEventArgs
	{
	}
}

namespace measures.mwUnitsFactory
{
	public enum Units
	{
	}
}

namespace misc
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ConnectorTablePtr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock08
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock09
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock113
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock12
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock13
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeBlock20
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeCallbackData
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeToolpath
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct PaddingRecord072
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct PaddingRecord075
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct PalePatch
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock121
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock122
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock123
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock125
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock126
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock128
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock129
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock130
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock131
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock132
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RecordBlock133
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock001
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock002
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock006
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock007
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock008
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock010
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock017
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SizedBlock090
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct SwiftTile
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct aki
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct fts
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwstring
	{
	}
}

namespace misc.Chains
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ChainNode
	{
	}
}

namespace misc.Cursors
{
	[StructLayout(LayoutKind.Sequential)]
	public struct CursorNode
	{
	}
}

namespace misc.EnrichedPostedMoveList
{
	[StructLayout(LayoutKind.Sequential)]
	public struct iterator
	{
	}
}

namespace misc.Frames
{
	[StructLayout(LayoutKind.Sequential)]
	public struct FrameNode
	{
	}
}

namespace misc.Pools
{
	[StructLayout(LayoutKind.Sequential)]
	public struct PoolNode
	{
	}
}

namespace misc.Queues
{
	[StructLayout(LayoutKind.Sequential)]
	public struct QueueNode
	{
	}
}

namespace misc.Ranges
{
	[StructLayout(LayoutKind.Sequential)]
	public struct RangeNode
	{
	}
}

namespace misc.Streams
{
	[StructLayout(LayoutKind.Sequential)]
	public struct StreamNode
	{
	}
}

namespace misc.detail
{
	[StructLayout(LayoutKind.Sequential)]
	public struct Block16_018
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord009
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord010
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord011
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord013
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord014
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord015
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord016
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord017
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord018
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord019
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord020
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord021
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord022
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord023
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord027
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord028
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord029
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord031
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord035
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct LongRecord038
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct deleterBase
	{
	}
}

namespace misc.gp.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gez
	{
	}
}

namespace misc.gt.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gfx
	{
	}
}

namespace misc.gw.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct geg
	{
	}
}

namespace misc.gy.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ggh
	{
	}
}

namespace misc.gz.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ghf
	{
	}
}

namespace misc.he.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gfa
	{
	}
}

namespace misc.hi.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gij
	{
	}
}

namespace misc.hk.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ghw
	{
	}
}

namespace misc.hl.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gjo
	{
	}
}

namespace misc.ht.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ghy
	{
	}
}

namespace misc.hu.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ghx
	{
	}
}

namespace misc.hv.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gfb
	{
	}
}

namespace misc.hw.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gff
	{
	}
}

namespace misc.ic.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gfc
	{
	}
}

namespace misc.ij.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gfd
	{
	}
}

namespace misc.im.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gfe
	{
	}
}

namespace misc.ir.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gjw
	{
	}
}

namespace misc.iz.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gjn
	{
	}
}

namespace misc.pe.__l5
{
	[StructLayout(LayoutKind.Sequential)]
	public struct gdz
	{
	}
}

namespace mw.Visualization
{
	[StructLayout(LayoutKind.Sequential)]
	public struct Context
	{
	}
}

namespace mwAxisSynchronization
{
	[StructLayout(LayoutKind.Sequential)]
	public struct LinearAxisCoupling
	{
	}
}

namespace mwCNCSimVisualization
{
	[StructLayout(LayoutKind.Sequential)]
	public struct mwAutoViewRefineOptions
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwBackplotManager
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwIRenderable
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwIRenderingPipelineDependent
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct mwMachineTreeViewModel
	{
	}
}

namespace mwJobSetup
{
	[StructLayout(LayoutKind.Sequential)]
	public struct ConnectorTree
	{
	}
}

namespace mwParamInteractor
{
	public enum GeometryCopyId
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ResearchGeoEditMode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ResearchGeoInfo
	{
	}
}

namespace mwUpdateHandler
{
	[StructLayout(LayoutKind.Sequential)]
	public struct OverallProgressDescription
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct ProgressDescription
	{
	}
	public enum ToolPathCreationSteps
	{
	}
}

namespace mwvAbstractRendererPrimitives
{
	[StructLayout(LayoutKind.Sequential)]
	public struct RenderedLine
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct RenderedTriangle
	{
	}
}

namespace ngsp
{
	[StructLayout(LayoutKind.Sequential)]
	public struct mwDataStorage
	{
		public enum DataType
		{
		}
	}
}
