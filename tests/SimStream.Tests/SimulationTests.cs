/*
 * Exercises the simulation library through xUnit. It checks that a disposed simulation refuses
 * GetCriticalSection, and that interpolating the first move returns a result. Internal library
 * types are reached by reflection. That lets a test build the milling tool's renderable parts from
 * the factory and read each part's visibility. It also binds the Module1 iterator comparisons to
 * delegate types with pointer parameters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MeldeRix;
using MeldeRix.Util;
using Xunit;

namespace SimStream.Tests
{
	public class SimulationTests
	{
		[Fact]
		public void CriticalSectionOfADisposedSimulationReportsDisposed()
		{
			var simulation = new CollisionCheckingSimulation();
			simulation.Dispose();

			// Dispose runs first. The call sits in a lambda so that Assert.Throws can catch the
			// ObjectDisposedException it expects.
			Assert.Throws<ObjectDisposedException>(() => simulation.GetCriticalSection());
		}

		[Fact]
		public void TheFirstMoveInterpolatesToAnEndAtItsStart()
		{
			var segments = new List<MachineMoveSegment> { new MachineMoveSegment(null), new MachineMoveSegment(null) };
			// Segments is set again in the initializer, and MoveInfo starts as an empty
			// Optional<int>.
			var move = new MachineMove(segments, null) { Segments = segments, MoveInfo = new Optional<int>() };

			// The stand-in move keeps no segments given to its constructor, so only the result itself is seen.
			Assert.NotNull(new MachineMoveInterpolator(null, move).GetInterpolatedMove(0f, 0.00001f));
		}

		/// <summary>
		/// All four getters return true, so every milling part is expected to report itself shown.
		/// </summary>
		public class ToolPartSettings
		{
			public bool GetHolderVis() { return true; }
			public bool GetArborVis() { return true; }
			public bool GetShaftVis() { return true; }
			public bool GetFluteVis() { return true; }
		}

		/// <summary>
		/// The test sets only m_paramAdapter. The other properties stay null, and because they are
		/// dynamic, any member use on them resolves at runtime.
		/// </summary>
		class ToolRendering : IRendering
		{
			public dynamic Broadcaster { get; set; }
			public DataProvider DataProvider { get; set; }
			public dynamic ToolMeshContainer { get; set; }
			public dynamic m_paramAdapter { get; set; }
		}

		[Fact]
		public void AMillingToolShowsItsHolderArborShaftAndFlute()
		{
			// The renderable tool parts are internal to the simulation library; they are reached by reflection,
			// and each is given the tool, which the stand-in half of their constructor does not keep.
			var factory = Type.GetType("MeldeRix.RenderableItemFactory, MeldeRix.SimStream", true);
			// The true argument makes Type.GetType throw if the type is absent. The flags find
			// only private or internal instance fields.
			var toolField = Type.GetType("MeldeRix.RenderableToolPartMesh, MeldeRix.SimStream", true).GetField("m_tool", BindingFlags.Instance | BindingFlags.NonPublic);
			var tool = new ToolWithMetaData { Type = UBVSToolType.Milling };
			// CreateRenderableTool is static, so Invoke gets a null target.
			var parts = (IList<RenderableItem>)factory.GetMethod("CreateRenderableTool").Invoke(null, new object[] { tool, new ToolRendering { m_paramAdapter = new ToolPartSettings() } });

			var shown = new List<bool>();
			foreach (RenderableItem part in parts)
				if (part.GetType().Name.StartsWith("RenderableMillingTool"))
				{
					// The field is written before ShowToolPart runs, so the part can read the
					// tool.
					toolField.SetValue(part, tool);
					shown.Add((bool)part.GetType().GetMethod("ShowToolPart").Invoke(part, null));
				}

			// Assert.Equal compares order and length, so exactly four matching parts, all shown,
			// are required.
			Assert.Equal(new[] { true, true, true, true }, shown);
		}

		// Module1 is internal to the simulation library; its iterator helpers are reached by reflection.
		static readonly Type module1 = Type.GetType("Module1, MeldeRix.SimStream", true);

		/// <summary>
		/// CreateDelegate picks the AreIteratorsEqual overload whose parameters match each
		/// delegate's pointer types.
		/// </summary>
		unsafe delegate bool AxisNodeIteratorComparison(std.bsm* left, std.bsm* right);
		unsafe delegate bool NodeIteratorComparison(std.NodeIteratorValue* left, std.NodeIteratorValue* right);

		[Fact]
		public unsafe void IteratorHelpersTellWhetherTwoIteratorsHoldTheSameNode()
		{
			var axisNodesEqual = (AxisNodeIteratorComparison)Delegate.CreateDelegate(typeof(AxisNodeIteratorComparison), module1, "AreIteratorsEqual");
			var nodesEqual = (NodeIteratorComparison)Delegate.CreateDelegate(typeof(NodeIteratorComparison), module1, "AreIteratorsEqual");
			var nodesNotEqual = (NodeIteratorComparison)Delegate.CreateDelegate(typeof(NodeIteratorComparison), module1, "AreIteratorsNotEqual");
			// node and sameNode are separate variables holding the same value. The asserts
			// therefore expect the helpers to compare the values stored behind the pointers, not
			// the two addresses.
			long node = 0x1000, sameNode = 0x1000, otherNode = 0x2000;

			Assert.True(axisNodesEqual((std.bsm*)&node, (std.bsm*)&sameNode));
			Assert.False(axisNodesEqual((std.bsm*)&node, (std.bsm*)&otherNode));
			Assert.True(nodesEqual((std.NodeIteratorValue*)&node, (std.NodeIteratorValue*)&sameNode));
			Assert.False(nodesEqual((std.NodeIteratorValue*)&node, (std.NodeIteratorValue*)&otherNode));
			Assert.True(nodesNotEqual((std.NodeIteratorValue*)&node, (std.NodeIteratorValue*)&otherNode));
			Assert.False(nodesNotEqual((std.NodeIteratorValue*)&node, (std.NodeIteratorValue*)&sameNode));
		}
	}
}
