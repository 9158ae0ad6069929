// Stands in for the host's and native kernel's types that ZalvoBex.Interop points at (native model interfaces, observers, std blocks).
// Opaque native types: only their size (where the code shows one) is known.
using System.Runtime.InteropServices;

// NS - AdapterRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct AdapterRecord
{
}

// NS - AxisCombinationValueBase 0
[StructLayout(LayoutKind.Sequential)]
public partial struct AxisCombinationValueBase
{
}

// NS - BlockRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct BlockRecord
{
}

// NS - CannedTextOptionValueBase 0
[StructLayout(LayoutKind.Sequential)]
public partial struct CannedTextOptionValueBase
{
}

// NS - ChainValueStorage 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ChainValueStorage
{
}

// NS - CollectionObserver 0
[StructLayout(LayoutKind.Sequential)]
public partial struct CollectionObserver
{
}

// NS - ColorRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ColorRecord
{
}

// NS - ColorValueStorage 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ColorValueStorage
{
}

// NS - EpochTicks 0
[StructLayout(LayoutKind.Sequential)]
public partial struct EpochTicks
{
}

// NS - ExtentRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ExtentRecord
{
}

// NS - FrameRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct FrameRecord
{
}

// NS - GridRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct GridRecord
{
}

// NS - GroupTag 0
[StructLayout(LayoutKind.Sequential)]
public partial struct GroupTag
{
}

// NS - HICON__ 0
[StructLayout(LayoutKind.Sequential)]
public partial struct HICON__
{
}

// NS - IAxisCombinationReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IAxisCombinationReference
{
}

// NS - IAxisCombinationReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IAxisCombinationReferenceCollection
{
}

// NS - ICannedTextOptionReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ICannedTextOptionReference
{
}

// NS - ICannedTextOptionReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ICannedTextOptionReferenceCollection
{
}

// NS - ICannedTextReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ICannedTextReference
{
}

// NS - ICannedTextReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ICannedTextReferenceCollection
{
}

// NS - IChainReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IChainReference
{
}

// NS - IChainReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IChainReferenceCollection
{
}

// NS - IColorReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IColorReference
{
}

// NS - IColorReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IColorReferenceCollection
{
}

// NS - ICoolantReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ICoolantReference
{
}

// NS - ICoolantStateReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ICoolantStateReference
{
}

// NS - ICoolantStateReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ICoolantStateReferenceCollection
{
}

// NS - IMiscellaneousInteger 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IMiscellaneousInteger
{
}

// NS - IMiscellaneousIntegerCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IMiscellaneousIntegerCollection
{
}

// NS - IMiscellaneousReal 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IMiscellaneousReal
{
}

// NS - IMiscellaneousRealCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IMiscellaneousRealCollection
{
}

// NS - IMiscellaneousValuesOptions 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IMiscellaneousValuesOptions
{
}

// NS - IObservableModelProxy 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IObservableModelProxy
{
}

// NS - IPlaneReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IPlaneReference
{
}

// NS - IPlaneReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IPlaneReferenceCollection
{
}

// NS - IPlaneSelection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IPlaneSelection
{
}

// NS - ISelectNamedPlane 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ISelectNamedPlane
{
}

// NS - IToolpathComment 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IToolpathComment
{
}

// NS - IToolpathPlaneSelection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IToolpathPlaneSelection
{
}

// NS - IToolpathToolPlaneWorkOffset 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IToolpathToolPlaneWorkOffset
{
}

// NS - IToolpathToolReference 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IToolpathToolReference
{
}

// NS - IToolpathToolReferenceCollection 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IToolpathToolReferenceCollection
{
}

// NS - KeyRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct KeyRecord
{
}

// NS - LaneOffset 0
[StructLayout(LayoutKind.Sequential)]
public partial struct LaneOffset
{
}

// NS - ModelObserverImpl 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ModelObserverImpl
{
}

// NS - ModelRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ModelRecord
{
}

// NS - NativeBlockPointer 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeBlockPointer
{
}

// NS - NativeCollectionModel 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeCollectionModel
{
}

// NS - NativeCommentObserverModel 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeCommentObserverModel
{
}

// NS - NativeDeleterValue 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeDeleterValue
{
}

// NS - NativeStorageBlock 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeStorageBlock
{
}

// NS - NativeValuesModel 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeValuesModel
{
}

// NS - RangeSpan 0
[StructLayout(LayoutKind.Sequential)]
public partial struct RangeSpan
{
}

// NS - RealObserverImpl 0
[StructLayout(LayoutKind.Sequential)]
public partial struct RealObserverImpl
{
}

// NS - RootLevel 16
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct RootLevel
{
}

// NS - SpanWidth 16
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct SpanWidth
{
}

// NS - UnitRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct UnitRecord
{
}

// NS - VertexRecord 0
[StructLayout(LayoutKind.Sequential)]
public partial struct VertexRecord
{
}

namespace ManagedUI.Interop
{
	// NS ManagedUI.Interop AxisCombinationObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct AxisCombinationObserver
	{
	}

	// NS ManagedUI.Interop CannedTextCollectionObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct CannedTextCollectionObserver
	{
	}

	// NS ManagedUI.Interop CannedTextObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct CannedTextObserver
	{
	}

	// NS ManagedUI.Interop ChainCollectionObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ChainCollectionObserver
	{
	}

	// NS ManagedUI.Interop ChainModelObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ChainModelObserver
	{
	}

	// NS ManagedUI.Interop ColorCollectionObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ColorCollectionObserver
	{
	}

	// NS ManagedUI.Interop ColorModelObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ColorModelObserver
	{
	}

	// NS ManagedUI.Interop ManagedObservableIListProxy 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ManagedObservableIListProxy
	{
	}

	// NS ManagedUI.Interop NativeCollectionObserverTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeCollectionObserverTarget
	{
	}

	// NS ManagedUI.Interop NativeCoolantCollectionTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeCoolantCollectionTarget
	{
	}

	// NS ManagedUI.Interop NativeCoolantObserverTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeCoolantObserverTarget
	{
	}

	// NS ManagedUI.Interop NativeCoolantStateTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeCoolantStateTarget
	{
	}

	// NS ManagedUI.Interop NativeModelObserver 0
	[StructLayout(LayoutKind.Sequential)]
	internal partial struct NativeModelObserver
	{
	}

	// NS ManagedUI.Interop NativeModelPointer 0
	[StructLayout(LayoutKind.Sequential)]
	internal partial struct NativeModelPointer
	{
	}

	// NS ManagedUI.Interop OffsetMethodObserverTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct OffsetMethodObserverTarget
	{
	}

	// NS ManagedUI.Interop PlaneModelObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct PlaneModelObserver
	{
	}

	// NS ManagedUI.Interop PlaneSelectionObserverProxy 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct PlaneSelectionObserverProxy
	{
	}

	// NS ManagedUI.Interop ProxyObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ProxyObserver
	{
	}

	// NS ManagedUI.Interop SelectNamedPlaneObserverProxy 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SelectNamedPlaneObserverProxy
	{
	}

	// NS ManagedUI.Interop WorkOffsetObserverTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct WorkOffsetObserverTarget
	{
	}

}

namespace std
{
	// NS std AlignedBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct AlignedBlock
	{
	}

	// NS std AnchorPoint 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct AnchorPoint
	{
	}

	// NS std AxisCombinationReferencePtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct AxisCombinationReferencePtr
	{
	}

	// NS std BeatCount 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct BeatCount
	{
	}

	// NS std BlockSerial 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct BlockSerial
	{
	}

	// NS std BucketId 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct BucketId
	{
	}

	// NS std ChannelKey 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ChannelKey
	{
	}

	// NS std ClockDrift 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ClockDrift
	{
	}

	// NS std CursorDelta 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct CursorDelta
	{
	}

	// NS std DepthCount 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct DepthCount
	{
	}

	// NS std EdgeWeight 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct EdgeWeight
	{
	}

	// NS std FrameStamp 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct FrameStamp
	{
	}

	// NS std GainLevel 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct GainLevel
	{
	}

	// NS std HashSeed 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct HashSeed
	{
	}

	// NS std HeadRef 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct HeadRef
	{
	}

	// NS std HeapSlot 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct HeapSlot
	{
	}

	// NS std HopCount 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct HopCount
	{
	}

	// NS std KeyLength 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct KeyLength
	{
	}

	// NS std LinkToken 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct LinkToken
	{
	}

	// NS std LoopCounter 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct LoopCounter
	{
	}

	// NS std MarkerSpan 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct MarkerSpan
	{
	}

	// NS std MixWeight 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct MixWeight
	{
	}

	// NS std ModeSelector 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ModeSelector
	{
	}

	// NS std NativeBlock64 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeBlock64
	{
	}

	// NS std NativeCoolantSource 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeCoolantSource
	{
	}

	// NS std NodeMark 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NodeMark
	{
	}

	// NS std PackedSlot 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct PackedSlot
	{
	}

	// NS std PitchOffset 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct PitchOffset
	{
	}

	// NS std PoolSlot 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct PoolSlot
	{
	}

	// NS std PriorityRank 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct PriorityRank
	{
	}

	// NS std ProbeDepth 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ProbeDepth
	{
	}

	// NS std RawCounter 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct RawCounter
	{
	}

	// NS std ReadyFlag 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct ReadyFlag
	{
	}

	// NS std RetryBudget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct RetryBudget
	{
	}

	// NS std RingPosition 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct RingPosition
	{
	}

	// NS std RouteCode 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct RouteCode
	{
	}

	// NS std SampleRate 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SampleRate
	{
	}

	// NS std ScanLimit 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct ScanLimit
	{
	}

	// NS std ScopeLevel 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ScopeLevel
	{
	}

	// NS std SegmentNumber 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SegmentNumber
	{
	}

	// NS std ShiftAmount 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ShiftAmount
	{
	}

	// NS std SignalLevel 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SignalLevel
	{
	}

	// NS std SizeHint 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SizeHint
	{
	}

	// NS std StageIndex 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct StageIndex
	{
	}

	// NS std StepBias 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct StepBias
	{
	}

	// NS std SwapCount 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SwapCount
	{
	}

	// NS std TailRef 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct TailRef
	{
	}

	// NS std TileSize 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct TileSize
	{
	}

	// NS std TimeStamp 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct TimeStamp
	{
	}

	// NS std ToggleBit 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct ToggleBit
	{
	}

	// NS std TokenSeed 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct TokenSeed
	{
	}

	// NS std VaultSlot 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct VaultSlot
	{
	}

}

