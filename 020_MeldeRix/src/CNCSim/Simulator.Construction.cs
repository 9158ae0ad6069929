// The construction half of Simulator, whose file holds its events, callbacks and disposal: written from
// its fields. A new Simulator owns a native engine (its pointer kept in a 16-byte cell), registers the
// engine under itself (EngineHandle) and keeps the engine's node lister.
using System;
using System.Collections.Generic;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
	public unsafe partial class Simulator
	{
		public Simulator()
		{
			cncsim.mwEngine* engine = Module1.CreateSimulationEngine();
			NativeLayouts.NativePointerCell* cell = (NativeLayouts.NativePointerCell*)Module1.@new(16);
			*(cncsim.mwEngine**)cell = engine;
			m_native = new NativePointerRef(cell);
			m_register = new EngineHandle(this, engine);
			m_nativeEngineLister = new NativeObjectHandle((NativeBlock48*)Module1.@new(16));
		}

		/// <summary>
		/// Returns all nodes of type T up to the assembly level that match the predicate (all of them
		/// when it is null). The nodes are the ones the engine reports.
		/// </summary>
		public IEnumerable<T> GetAllNodes<T>(Func<T, bool> predicate) where T : MachineItemNode
		{
			var result = new List<T>();
			foreach (MachineItemNode node in EngineNodes())
			{
				T typed = node as T;
				if (typed != null && (predicate == null || predicate(typed)))
					result.Add(typed);
			}
			return result;
		}

		/// <summary>The nodes of the native engine: the machine definition's root and every node below it.</summary>
		private IEnumerable<MachineItemNode> EngineNodes()
		{
			var nodes = new List<MachineItemNode> { MachineDefinition };
			nodes.AddRange(MachineDefinition.FindAllBelow<MachineItemNode>());
			return nodes;
		}
	}
}
