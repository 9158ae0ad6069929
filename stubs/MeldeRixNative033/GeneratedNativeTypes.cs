// Stand-in for the native kernel's struct types that 033's decompiled code names (the kernel is not here).
// Opaque: the managed side only holds pointers to them; Size is given where the code allocates one with @new.
// Generated from the names at the call sites.
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct AllocatorPointer
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct AllocatorRef
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct AllocatorSpecifier
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct AllocatorTag
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct AutoCriticalSectionTryPtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct AxisLimitViolationAllocator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct BoolDelegatesHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CPoint
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CRect
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CallbackHandle1
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CallbackHandle2
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CallbackHandle3
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CallbackHandle4
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ContainerBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ContainerHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ContainerIterator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ContainerProxyBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ContainerProxyStorage
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct DataProviderHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct DelegateAudioDeviceNotifier
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct DelegateVideoCaptureListener
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct DestroyableRangeJ
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct EdgeListStorage
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ElementAllocator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ElementAllocatorRef
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ElementAllocatorValue
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ExceptionHandlerPtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct FloatBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct FloatBufferBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct GcHandleBox
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct GcHandlePointer
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct GeometryNodePtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct GougeReportAllocatorValue
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct GougeReportHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct GougeReportPointerBox
{
}
/// <summary>
/// With STRICT handle types, the Windows headers declare HINSTANCE__ as a struct with a single int
/// field named unused, and HINSTANCE is a pointer to it. This stub leaves out that field, so its
/// size is 1 rather than 4. Code that only passes the pointer along is not affected.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HINSTANCE__
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HandleListStorage
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HfValue
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HgPoint
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HiPointerDelegatesHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HkValue
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HlValue
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct IndexIterator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct InvokeHandlerPtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct IteratorBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct IteratorPointer
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct MachineItemNodeCallbackHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct MachineItemPointer
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct MachineTreeViewDelegatesHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct MathPoint
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct MeshCollisionReportHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct MwIterator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct MyToolBranchVisitor
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeAxisValues
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock16Part01
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock16Part02
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock16Part03
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part105
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part108
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part113
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part119
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part120
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part122
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part123
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part124
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part127
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part128
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part130
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part16
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part17
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part78
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part79
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part80
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part85
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part86
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part87
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part89
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part90
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part91
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part94
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part95
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBlock8Part97
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeBrc
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeEngineInterpolator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeEngineListener
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord10
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord11
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord18
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord24
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord34
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord39
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord40
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord41
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord42
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord44
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord46
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord48
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord51
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord52
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord53
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord54
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord56
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord57
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord58
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord59
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord60
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord62
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord63
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord64
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord65
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord66
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord67
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord68
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord69
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord71
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord79
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord81
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord83
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord85
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeRecord86
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeSizedStruct
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeSurfaceA
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeSurfaceB
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeVerifier
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeVideoStream
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NodeBlock
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NodeLink
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct OpenGLContextState
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct OpenGLContextStatePtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct OverlayListHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct PbIterator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct PlContainer
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct PointListBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct PointListBaseRef
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct PointListStorage
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct PointerAllocator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct PolylineHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct QualityDrawNotifier
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct RefineNotifier
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct RenderableListHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct RenderingHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct RenderingPipelineAccessPtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct RotaryData
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct SetAxesAllocatorBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct SetAxesCarrier
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct SharedResourcesHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct StockNodeBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ToolReferenceHolder
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ToolSlotHolder
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct TouchingInfoAllocator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct TransformationHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct TransformationListBase
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct TreeSyncCallbackPtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct TriangleListBase
{
}
public enum VerificationResult
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct VoidDelegatesHandle
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct VvAllocator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct WaAllocator
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct WindowInvalidatorPtr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _Container_base0
{
}
/// <summary>
/// In the Microsoft C++ standard library, _Container_base12 holds one pointer, _Myproxy, to the
/// container's _Container_proxy, which the debug-iterator machinery uses. This stub declares no
/// field, so its size is 1 rather than one pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _Container_base12
{
}
/// <summary>
/// In the Microsoft C++ standard library, _Container_proxy holds a pointer back to its owning
/// container (_Mycont) and the head of that container's iterator list (_Myfirstiter). This stub is
/// empty.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _Container_proxy
{
}
/// <summary>
/// The Windows SDK's _GUID holds 16 bytes: a 32-bit Data1, two 16-bit fields Data2 and Data3, and
/// an 8-byte array Data4. This stub declares no fields, so sizeof gives 1, and no part of an
/// identifier can be read or written through it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _GUID
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _Iterator_base0
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _One_then_variadic_args_t
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct atu
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct atv
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct atx
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct aty
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct aua
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct aub
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct auc
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct aud
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct aue
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct auf
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct auk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avs
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avt
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avu
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avv
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avw
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avx
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avy
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct avz
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct axi
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ayn
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ayx
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ayy
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct aza
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azi
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azn
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azq
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azs
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azw
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azx
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct azz
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bkk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bno
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bol
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bom
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct boo
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bop
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct boq
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bor
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bqj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bqk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bql
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bqm
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bqn
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brc
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bre
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brf
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brg
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brh
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bri
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brl
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brm
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brn
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brt
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brv
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct brw
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsa
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsd
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsg
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsi
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsl
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsm
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bso
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsp
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsq
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bss
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bst
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsu
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bsx
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct bus
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct can
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cao
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cap
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct caq
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cau
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cav
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct caw
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cax
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cay
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct caz
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cba
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cbb
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct cbc
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ecy
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ecz
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ejz
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct eyr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fhi
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fhj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fhk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fhl
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fhm
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fjd
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxc
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxd
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxe
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxf
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxg
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxh
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxi
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxl
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct fxm
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct gcp
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct gcq
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct gcr
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct gcs
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ggj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ggk
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct li
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct mwAutoCriticalSection
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct mwAutoCriticalSectionTry
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct mwBinStream
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct mwMachSimVerifier
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct mwMachSimVerifierProgressHandler
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct mwMachSimVerifierProgressHandlerJobType
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct mwSpaceMouseEventHandler
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct rq
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct sl
{
}
/// <summary>
/// The Windows SDK's ACTCTXW starts with a ULONG cbSize that the caller sets to the structure's
/// size. It goes on with dwFlags, the source path and further optional fields. This stub has none
/// of them, so none of these fields can be filled in through this type.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct tagACTCTXW
{
}
/// <summary>
/// The Windows SDK's ACTCTX_SECTION_KEYED_DATA also starts with a ULONG cbSize that the caller must
/// set before a lookup, and the lookup then fills in the data pointer and length fields. This stub
/// declares no fields at all.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct tagACTCTX_SECTION_KEYED_DATA
{
}
/// <summary>
/// The Windows SDK's tagRECT (RECT) holds four 32-bit LONG fields, left, top, right and bottom, 16
/// bytes in all. This stub is empty, so a rectangle can only be passed by pointer here. Its
/// coordinates cannot be read or set from managed code.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct tagRECT
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct tx
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ub
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct uc
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct vi
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct vj
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct vn
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct winCpuTickTimer
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct wq
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ww
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct wx
{
}
[StructLayout(LayoutKind.Sequential)]
public unsafe struct wy
{
}
namespace MATH
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MathPoint
	{
	}
}
namespace MeldeRix
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CheckPixelFunctor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DelegateEngineListener
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MyToolBranchVisitor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeMouseControlCallbacks
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct OpenGLBoundingBoxHelper
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct OpenGLContextState
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ScopedDisableSpindles
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VerifierHolder
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bps
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpy
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bzr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cad
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cae
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct caf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cai
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct caj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cak
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cal
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cam
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cas
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhe
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fwr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fws
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fwt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fwu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fwv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fww
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fwx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fwy
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fwz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fxa
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fxb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct gck
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct gcl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct gcm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct gcn
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSpaceMouseEventHandler
	{
	}
	namespace ec
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct cxy
			{
			}
		}
	}
	namespace eci
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace ecj
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace ed
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct cxw
			{
			}
		}
	}
	namespace ee
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct aol
			{
			}
		}
	}
	namespace ef
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bki
			{
			}
		}
	}
	namespace eg
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct aom
			{
			}
		}
	}
	namespace eh
	{
		namespace __l4
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bkj
			{
			}
		}
	}
	namespace fwg
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwh
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwi
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwj
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwk
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwl
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwm
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwn
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwo
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwp
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace fwq
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace gcf
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace gcg
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace gch
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
	namespace gci
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Managed
		{
		}
	}
}
namespace VerifierUtil
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CollisionInfo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GougeReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct LabelAppearance
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct LabelDraw
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Style
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MeshCollisionReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RefineBox
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VerificationResult
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwLinearMove
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMachSimVerifierProgressHandlerJobType
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMove
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSetToolParameters
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwThreadMove
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwvAbstractRendererBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwvColor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwvIndexedAbstractRenderer
	{
	}
	namespace AbstractRendererAttributes
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct VertexAttributes
		{
		}
	}
	namespace Measure
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Measurement
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct MouseControl
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct Tool
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct WindowCallbacks
		{
		}
		namespace Distance
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct Segment
			{
			}
		}
		namespace MouseControlCallbacks
		{
			namespace CursorType
			{
				[StructLayout(LayoutKind.Sequential)]
				public unsafe struct Value
				{
				}
			}
		}
	}
}
namespace aa
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ac
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ad
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ae
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ag
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace aj
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace am
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ap
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace aq
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace at
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace au
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace av
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ay
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bb
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace be
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bf
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bh
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bi
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bj
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bk
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bl
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bn
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bo
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bq
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace br
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bt
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace bz
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ca
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cadcam
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct EdgeElement
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct EdgeListNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct HfValue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct HgPoint
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct HiValue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct HkValue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct HlValue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct HmPointer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct HnPointer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MeshNativeRecord
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ToolReference
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TriangleMesh
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct EdgeList
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct MeshTriangleIndex
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct mwTPoint3dTInd
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct afp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ayr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bae
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct baf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bao
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwExtrudedTool
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwGenericTool
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwRevolvedTool
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSawingTool
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwTool
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwToolBranchVisitor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwWireTool
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct rd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct rj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ro
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct vf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct vg
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct xw
	{
	}
	namespace machine
	{
		namespace axis
		{
		}
	}
	namespace machining
	{
		namespace operation
		{
		}
		namespace tool
		{
		}
	}
	namespace mwMeshBasedEdgedetecion
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct mwTriangleEdgeInfo
		{
		}
	}
	namespace mwToolCaster
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct mwCasting2RevolvedChecker
		{
		}
	}
	namespace workpiece
	{
	}
}
namespace cb
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cc
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ce
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cf
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cg
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ch
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ci
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cj
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cl
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cm
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cn
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cncsim
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwAdditiveToolNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwAxisLimitViolation
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwAxisNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwChannelOptions
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwCollisionInfo
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct PenetrationDepth
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct mwCollisionWitnessPoint
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwEngineListener
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwGeometryRevolvingStrategy
	{
		public enum Strategy
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwGougeReport
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMachineDefinitionNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMachineGeometryNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwNodePair
	{
	}
	public enum mwNodeType
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwRotationAxisNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSafetyDistances
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSimulationOptions
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSimulationTool
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSpindleState
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwTouchingInfo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwTranslationAxisNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwTriangleGeometryNode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwVirtualNode
	{
	}
	namespace ek
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bpc
			{
			}
		}
	}
	namespace el
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct boz
			{
			}
		}
	}
	namespace em
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bpe
			{
			}
		}
	}
	namespace eo
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bpa
			{
			}
		}
	}
	namespace ep
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct StockNodePredicate
			{
			}
		}
	}
	namespace eq
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bpb
			{
			}
		}
	}
	namespace er
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct TranslationPredicateB
			{
			}
		}
	}
	namespace es
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bos
			{
			}
		}
	}
	namespace et
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct RotationAxisPredicate
			{
			}
		}
	}
	namespace eu
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct TransformationPredicate
			{
			}
		}
	}
	namespace ev
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct TranslationPredicateA
			{
			}
		}
	}
	namespace experimental
	{
		namespace mwJobSetupExportNodes
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct StockSetupExportNodes
			{
			}
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct ToolSetupExportNodes
			{
			}
		}
	}
	namespace ey
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct boy
			{
			}
		}
	}
	namespace ez
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bot
			{
			}
		}
	}
	namespace fb
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bou
			{
			}
		}
	}
	namespace fc
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct box
			{
			}
		}
	}
	namespace fd
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct bov
			{
			}
		}
	}
	namespace fe
	{
		namespace __l2
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct MeshFilter
			{
			}
		}
	}
}
namespace co
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cs
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ct
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cu
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cw
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace cz
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace db
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dc
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dd
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dj
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dk
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dl
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dm
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dr
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ds
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace du
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dv
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace dw
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace ea
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace galtaRen
{
	namespace portable
	{
	}
}
namespace measures
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMeasurable
	{
	}
}
namespace misc
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ElementBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeAxisValues
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeCriticalSectionBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeEngineInterpolator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeEngineListener
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeHandleA
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeMachineGeometryNodeBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeMachineTreeViewBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeMeasurement
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeMeshStruct
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeMicCapture
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeNodeStruct
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeResultStruct
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeSizeA
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeSmartMeasureBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeStockNodeBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeStreamA
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeTransformationNodeBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue01
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue02
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue03
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue04
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue05
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue06
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue07
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue08
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue09
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue10
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValue11
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct QualityDrawNotifier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aaa
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct abw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct amt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aoh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aoi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aoj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aok
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct autoPtrData
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bas
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bbl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct emg
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eth
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct exx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eyl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwAutoCriticalSection
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwBinOutputStream
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwColor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwCriticalSection
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwException
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwFileName
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMathException
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMemoryIOStream
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwNullOpt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct oh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct vi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct winCpuTickTimer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct yc
	{
	}
	namespace detail
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct CmsSource
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct CmtSource
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct CmwSource
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct CmzSource
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct DetailBlock
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct DetailSlot
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct aui
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct auj
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct buc
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct bud
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct buf
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct bug
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct bul
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct buo
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct buu
		{
		}
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct buv
		{
		}
	}
	namespace fg
	{
		namespace __l5
		{
			[StructLayout(LayoutKind.Sequential)]
			public unsafe struct eyk
			{
			}
		}
	}
}
namespace mwCNCSimUtil
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwIExceptionHandler
	{
	}
}
namespace mwCNCSimVisualization
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwAdvancedSmartMeasure
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwIInvokeHandler
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwIMachineTreeSynchronizationCallback
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwIWindowInvalidator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwOpenGLRenderingPipelineAccess
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSectionPlaneConfiguration
	{
	}
}
namespace mwMeshBasedEdgedetecion
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwTriangleEdgeInfo
	{
	}
}
namespace mwVideo
{
	public enum AudioSampleFormat
	{
	}
	public enum BitmapMemoryLayout
	{
	}
	public enum PixelFormat
	{
	}
	public enum RecordingMode
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwMediaFoundationAudioDeviceService
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwSize
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwVideoCapture
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwVideoCaptureListener
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwVideoException
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwVideoSampleRequest
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwVideoStream
	{
	}
}
namespace mwstd
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PkHandle
	{
	}
}
namespace n
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
namespace std
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AalSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AbeContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AiwCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AiwSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AllocatorFactory
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AllocatorPointer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AllocatorRef
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AllocatorSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AllocatorSpecifier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AllocatorTag
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AxisLimitViolationAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct AxisNodeAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct BoolCell
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct BszAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct BvmSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct BwhSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CkeSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CkpSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CkqSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CliSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ClrIterator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ClsSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CluAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CluCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CmrIterator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CoeSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CofSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CollisionInfoAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CollisionInfoVector
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CompareBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CompareHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ConstIteratorPointer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ContainerAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DelegateListenerCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DestroyableRangeG
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DestroyableRangeH
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DestroyableRangeJ
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct DestroyableRangeK
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct EdgeListStorage
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct EngineInterpolatorCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct FloatBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct FloatBufferBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct FloatHolder
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct _Clear_guard
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct FloatWrapper
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GeometryAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GeometryFactory
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GougeReportAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct GougeReportListBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct IndexIterator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct IteratorBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct IteratorHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct IteratorPointer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ListNodeBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ListNodeHolder
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ListNodeReleaser
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MachineItemPointer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MachineItemSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MeshCollisionReportAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MeshCollisionReportListBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MwIterator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock136Part14
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part01
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part02
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part03
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part05
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part06
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part07
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part08
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part09
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part11
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part19
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part25
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part71
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part73
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock16Part74
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part20
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part27
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part31
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part32
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part33
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part34
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part35
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part36
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part37
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part57
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part64
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part65
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part69
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock24Part70
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock32Part75
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock4Part18
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock4Part23
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part102
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part104
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part105
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part108
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part110
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part111
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part113
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part122
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part125
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part126
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part131
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part134
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part15
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part21
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part22
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part76
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part78
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part79
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part80
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part85
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part89
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part92
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part93
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part98
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBlock8Part99
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeBuffer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeCompressedPair
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativePair
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord03
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord04
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord05
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord06
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord07
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord08
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord09
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord10
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord11
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord12
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord13
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord14
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord15
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord16
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord21
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord22
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord23
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord26
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord28
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord30
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord31
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord32
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord33
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord34
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord36
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord37
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord38
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord39
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord40
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord41
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord44
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord46
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord47
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord48
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord49
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord50
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord51
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord52
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord53
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord55
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord56
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord58
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord59
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord60
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord62
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord63
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord64
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord65
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord66
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord68
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord69
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord70
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord71
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord77
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord79
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord80
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord81
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord82
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord83
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord85
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeRecord86
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeTupleHolder
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NativeValueHolder
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeAllocator2
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlock2
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlockAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlockHandleJ
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlockHandleK
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlockHandleL
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlockHandleM
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlockHandleN
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeBlockHandleO
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeConstructorTarget
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeCountLimit
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeIterator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeIteratorValue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeLink
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodePointer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeRangeSource
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct NodeReference
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct OutputIterator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PbIterator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PlContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PointListBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PointListBaseRef
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PointerCell
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RangeMoveAllocatorBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RawBufferHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RefineBoxAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct RefineBoxListBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct SetAxesAllocatorBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct SetAxesCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct SharedHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct SizeCell
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct SizeHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StockFactory
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StockSetupAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StockSetupCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StringHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StringWrapper
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TagTwo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TdContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ToolSetupAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ToolSetupCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TouchingInfoAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TranslationAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TranslationFactory
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TriangleListBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TupleIndex
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TupleIndexBase
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct UnContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct UpContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct UwContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ValueHandle
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VrContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VtCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VuCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VvAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VvBlock
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VwCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VxCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VzCarrier
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct WaAllocator
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct WcContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct WeContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct WoContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct XhContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct XnContainer
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct _Container_base0
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct _Equal_allocators
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct _Exact_args_t
	{
	}
	/// <summary>
	/// In the Microsoft C++ standard library, _Ref_count_base is the control block behind
	/// shared_ptr. It has virtual destroy and delete functions and two atomic counters, _Uses and
	/// _Weaks, each starting at 1. This stub has no vtable and no counters, so no use or weak count
	/// can be read through it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct _Ref_count_base
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct _Value_init_tag
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct _Zero_then_variadic_args_t
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aab
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aag
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aat
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aav
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aaw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aba
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct abk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct abp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct abt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct acm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct acs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct acy
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct adp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct adq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ajz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct amu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct amv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct apc
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct app
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct apt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct apv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aql
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aqz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct arb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ard
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct are
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct arx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ash
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct asi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct at
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct __clr_placement_new_t
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct atu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct au
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct __clr_placement_new_t
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aua
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aub
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct aue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct auf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ayn
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ayo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ayu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct azz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct baa
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bab
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bac
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bad
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bak
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bal
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bat
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bav
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct baw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bax
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bay
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct baz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bbc
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bbd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bbi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bbj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bbk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bdy
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bed
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bee
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bef
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct beh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bei
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct beo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bkq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bkr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct blj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct blk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bll
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct blm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bor
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bpq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqa
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqc
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqe
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqn
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bqq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bre
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct brt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct brx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bry
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsa
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bse
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsg
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bso
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bss
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bst
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bsx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bta
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct btb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct btc
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct btd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bte
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bts
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct btt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct btu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct btw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct btx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bty
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bue
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bui
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct buj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct buk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct but
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bvl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bvn
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bwb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bwf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bwm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bwr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct bws
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cab
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cxx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cxz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cyj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cyt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct cyu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct dsi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ect
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ecu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ede
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eds
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edt
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edv
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct edx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eed
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efr
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eft
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct efy
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ega
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct egc
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct egd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ege
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct egj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct egk
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct egl
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eti
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct etj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct exy
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct exz
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eyd
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eyf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eyg
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eyh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct eyi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ezg
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ezh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhn
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fhs
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fjb
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct fjc
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct forward_iterator_tag
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ga
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct __clr_placement_new_t
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct gcw
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct gcx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct li
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct lm
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct lu
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct nu
	{
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct __clr_placement_new_t
		{
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct piecewise_construct_t
	{
	}
	/// <summary>
	/// The C++ std::thread in the Microsoft library holds a native thread handle and a thread id,
	/// and its destructor terminates the program if the thread is still joinable. This stub is an
	/// empty struct with neither field and no destructor.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct thread
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct vj
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct vn
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct wf
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct wn
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct wq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ww
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct wx
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct wy
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct xi
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct xo
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct xp
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct xq
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct za
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct zh
	{
	}
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct zt
	{
	}
}
namespace touchsense
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct mwAdditiveToolGridNode
	{
	}
}
namespace w
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct __clr_placement_new_t
	{
	}
}
