// Stand-in for the native kernel's simulation engine and its registry (EngineRegistry), which maps each
// native engine to the managed Simulator that owns it so native callbacks find their Simulator.
// An engine here is an empty native block; the machine tree a Simulator reads (JobSetup/JobSetupMachine.cs) is kept
// on the Simulator, and its nodes are the ones the Simulator reports.
using System.Collections.Generic;

internal class EngineRegistry
{
	static readonly EngineRegistry s_instance = new EngineRegistry();
	readonly Dictionary<System.IntPtr, MeldeRix.CNCSim.Simulator> m_engines = new Dictionary<System.IntPtr, MeldeRix.CNCSim.Simulator>();

	internal static EngineRegistry Instance()
	{
		return s_instance;
	}

	internal unsafe void Add(MeldeRix.CNCSim.Simulator simulator, cncsim.mwEngine* engine)
	{
		lock (m_engines)
			m_engines[(System.IntPtr)engine] = simulator;
	}

	internal unsafe void Remove(cncsim.mwEngine* engine)
	{
		lock (m_engines)
			m_engines.Remove((System.IntPtr)engine);
	}

	internal unsafe MeldeRix.CNCSim.Simulator Find(cncsim.mwEngine* engine)
	{
		lock (m_engines)
		{
			MeldeRix.CNCSim.Simulator simulator;
			return m_engines.TryGetValue((System.IntPtr)engine, out simulator) ? simulator : null;
		}
	}
}

internal partial class Module1
{
	/// <summary>A new, empty simulation engine (freed by DestroySimulationEngine).</summary>
	internal static unsafe cncsim.mwEngine* CreateSimulationEngine()
	{
		return (cncsim.mwEngine*)NativeHeap.Alloc(64);
	}

	internal static unsafe void DestroySimulationEngine(cncsim.mwEngine* engine)
	{
		NativeHeap.Free(engine);
	}
}

namespace MeldeRix.CNCSim
{
	/// <summary>
	/// Stand-in for the native bridge's conversions of engine notification data into managed objects.
	/// A machine item node is handed on as its id; the stand-in engine sends no notifications and knows
	/// no node, so any node converts to id 0.
	/// </summary>
	internal static class Util
	{
		internal static unsafe int ProcessMachineItemNode(void* node)
		{
			return 0;
		}

		internal static unsafe int GetApiObj(void* args)
		{
			return 0;
		}
	}
}
