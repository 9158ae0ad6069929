// Stands in for the host's and native kernel's types that MCMachineDef.Interop points at (align-solid managers, observers, std blocks).
// Opaque native types: only their size (where the code shows one) is known.
using System.Runtime.InteropServices;

// NS - IAlignSolidChuckJawManager 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IAlignSolidChuckJawManager
{
}

// NS - IAlignSolidGripperToZManager 0
[StructLayout(LayoutKind.Sequential)]
public partial struct IAlignSolidGripperToZManager
{
}

namespace ManagedUI.Interop
{
	// NS ManagedUI.Interop ChuckJawModelObservable 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct ChuckJawModelObservable
	{
	}

	// NS ManagedUI.Interop GripperToZModelObservable 0
	[StructLayout(LayoutKind.Sequential)]
	public partial struct GripperToZModelObservable
	{
	}

}

namespace std
{
	// NS std HashBlock16 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct HashBlock16
	{
	}

	// NS std PointerPair16 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct PointerPair16
	{
	}

	// NS std QueueBlock16 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct QueueBlock16
	{
	}

	// NS std TimerBlock16 16
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public partial struct TimerBlock16
	{
	}

}

