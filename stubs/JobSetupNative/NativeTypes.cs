// Stands in for the host's and native kernel's types that JobSetup.Interop points at (native model interfaces, observers, std blocks).
// Opaque native types: only their size (where the code shows one) is known.
using System.Runtime.InteropServices;

// NS - CollectionChangedAction 0
[StructLayout(LayoutKind.Sequential)]
public partial struct CollectionChangedAction
{
}

// NS - CollectionChangedEventArgs 0
[StructLayout(LayoutKind.Sequential)]
public partial struct CollectionChangedEventArgs
{
}

// NS - EditableMaterialNative 0
[StructLayout(LayoutKind.Sequential)]
public partial struct EditableMaterialNative
{
}

// NS - IModelObserver 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IModelObserver
{
}

// NS - LayoutRecord27 0
[StructLayout(LayoutKind.Sequential)]
public partial struct LayoutRecord27
{
}

// NS - LayoutRecord30 0
[StructLayout(LayoutKind.Sequential)]
public partial struct LayoutRecord30
{
}

// NS - LayoutRecord31 0
[StructLayout(LayoutKind.Sequential)]
public partial struct LayoutRecord31
{
}

// NS - ListModelObserverImpl 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ListModelObserverImpl
{
}

// NS - NativeCollectionCallbacks 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeCollectionCallbacks
{
}

// NS - NativeFeedCalculationHandle 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeFeedCalculationHandle
{
}

// NS - NativeModelCallbacks 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeModelCallbacks
{
}

// NS - NativeObservableHandle 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeObservableHandle
{
}

// NS - NativeObserverCallbacks 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeObserverCallbacks
{
}

// NS - NativeSettingsCallbacks 0
[StructLayout(LayoutKind.Sequential)]
public partial struct NativeSettingsCallbacks
{
}

// NS - ObserverNative 0
[StructLayout(LayoutKind.Sequential)]
public partial struct ObserverNative
{
}

// NS - StockSetupNative 0
[StructLayout(LayoutKind.Sequential)]
public partial struct StockSetupNative
{
}

// NS - abu 0
[StructLayout(LayoutKind.Sequential)]
public partial struct abu
{
}

namespace ManagedUI.Interop
{
	// NS ManagedUI.Interop CollectionObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct CollectionObserver
	{
	}

	// NS ManagedUI.Interop JobSetupModelObserverImpl 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct JobSetupModelObserverImpl
	{
	}

	// NS ManagedUI.Interop MachineReferenceObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct MachineReferenceObserver
	{
	}

	// NS ManagedUI.Interop ModelObserverImpl 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ModelObserverImpl
	{
	}

	// NS ManagedUI.Interop ModelProxy 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ModelProxy
	{
	}

	// NS ManagedUI.Interop NativeCallbackTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeCallbackTarget
	{
	}

	// NS ManagedUI.Interop NativeCollectionObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeCollectionObserver
	{
	}

	// NS ManagedUI.Interop NativeModelObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeModelObserver
	{
	}

	// NS ManagedUI.Interop NativeModelState 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeModelState
	{
	}

	// NS ManagedUI.Interop NativeObserverState 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeObserverState
	{
	}

	// NS ManagedUI.Interop PositionObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct PositionObserver
	{
	}

	// NS ManagedUI.Interop SimulationObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SimulationObserver
	{
	}

	// NS ManagedUI.Interop ThreadRenderingObserver 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ThreadRenderingObserver
	{
	}

	// NS ManagedUI.Interop le 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct le
	{
	}

}

namespace std
{
	// NS std CollectionObserverBlock 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct CollectionObserverBlock
	{
	}

	// NS std EditablePositionPtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct EditablePositionPtr
	{
	}

	// NS std EngineeringInfoBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct EngineeringInfoBlock
	{
	}

	// NS std MachineReferenceObserverPtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct MachineReferenceObserverPtr
	{
	}

	// NS std ModelObserverBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ModelObserverBlock
	{
	}

	// NS std ModelProxyBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ModelProxyBlock
	{
	}

	// NS std NativeFixtureReferenceBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeFixtureReferenceBlock
	{
	}

	// NS std NativeFixtureSettings 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeFixtureSettings
	{
	}

	// NS std NativeHolderBlock16 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct NativeHolderBlock16
	{
	}

	// NS std NativeMachineReferencePointer 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeMachineReferencePointer
	{
	}

	// NS std NativeModelObserverBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeModelObserverBlock
	{
	}

	// NS std NativeModelObserverHandle 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeModelObserverHandle
	{
	}

	// NS std NativeModelPointer 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeModelPointer
	{
	}

	// NS std NativeObserverBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeObserverBlock
	{
	}

	// NS std NativeObserverPointer 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeObserverPointer
	{
	}

	// NS std NativeObserverPointer2 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeObserverPointer2
	{
	}

	// NS std NativeProxyBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeProxyBlock
	{
	}

	// NS std NativeReferenceBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeReferenceBlock
	{
	}

	// NS std NativeRotationAxisPointer 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeRotationAxisPointer
	{
	}

	// NS std NativeSettingsBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeSettingsBlock
	{
	}

	// NS std NativeSettingsTarget 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeSettingsTarget
	{
	}

	// NS std NativeStockModel 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeStockModel
	{
	}

	// NS std NativeWorkholdingBlock 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct NativeWorkholdingBlock
	{
	}

	// NS std OpaqueBlock16B 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct OpaqueBlock16B
	{
	}

	// NS std OpaqueBlock16D 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct OpaqueBlock16D
	{
	}

	// NS std PositionObserverPtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct PositionObserverPtr
	{
	}

	// NS std SimulationObserverPtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SimulationObserverPtr
	{
	}

	// NS std SimulationPtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct SimulationPtr
	{
	}

	// NS std ThreadRenderingObserverPtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ThreadRenderingObserverPtr
	{
	}

	// NS std ThreadRenderingPtr 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ThreadRenderingPtr
	{
	}

	// NS std WrappingFunction 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct WrappingFunction
	{
	}

	// NS std gp 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct gp
	{
	}

	// NS std gq 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct gq
	{
	}

	// NS std ha 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ha
	{
	}

	// NS std hb 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct hb
	{
	}

	// NS std hc 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct hc
	{
	}

	// NS std hd 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct hd
	{
	}

	// NS std he 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct he
	{
	}

}

