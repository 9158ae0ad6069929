// Stand-in for the kernel's job setup exchange document (MeldeRix.JSJobSetup) and its connector table: the job's
// unit, machine file, tools, arbors, holders, tool assemblies, adapters, stocks, fixtures, stations, offsets and
// docking frames, and per station the trees of plugs docked into sockets. Plain managed data.
using System.Collections.Generic;

namespace MeldeRix
{
	public class JSJobSetup : JSAttributedObject
	{
		readonly List<JSTool> tools = new List<JSTool>();
		readonly List<JSArbor> arbors = new List<JSArbor>();
		readonly List<JSHolder> holders = new List<JSHolder>();
		readonly List<JSToolAssembly> toolAssemblies = new List<JSToolAssembly>();
		readonly List<JSToolAdapter> toolAdapters = new List<JSToolAdapter>();
		readonly List<JSStock> stocks = new List<JSStock>();
		readonly List<JSStockAdapter> stockAdapters = new List<JSStockAdapter>();
		readonly List<JSToolMountStation> toolMountStations = new List<JSToolMountStation>();
		readonly List<JSStockMountStation> stockMountStations = new List<JSStockMountStation>();
		readonly List<JSWorkOffset> workOffsets = new List<JSWorkOffset>();
		readonly List<JSMillingToolOffset> millingToolOffsets = new List<JSMillingToolOffset>();
		readonly List<JSTurningToolOffset> turningToolOffsets = new List<JSTurningToolOffset>();
		readonly List<JSDockingFrame> dockingFrames = new List<JSDockingFrame>();

		public JSJobSetup(Unit units) : base(string.Empty)
		{
			Units = units;
			ConnectorTable = new JSConnectorTable();
		}

		public Unit Units { get; set; }

		/// <summary>Path of the machine definition (XML) the job runs on.</summary>
		public string MachineXMLFile { get; set; }

		public JSConnectorTable ConnectorTable { get; private set; }

		public void AddTool(JSTool tool) { tools.Add(tool); }
		public void AddArbor(JSArbor arbor) { arbors.Add(arbor); }
		public void AddHolder(JSHolder holder) { holders.Add(holder); }
		public void AddToolAssembly(JSToolAssembly toolAssembly) { toolAssemblies.Add(toolAssembly); }
		public void AddToolAdapter(JSToolAdapter toolAdapter) { toolAdapters.Add(toolAdapter); }
		public void AddStock(JSStock stock) { stocks.Add(stock); }
		public void AddStockAdapter(JSStockAdapter stockAdapter) { stockAdapters.Add(stockAdapter); }
		public void AddToolMountStation(JSToolMountStation station) { toolMountStations.Add(station); }
		public void AddStockMountStation(JSStockMountStation station) { stockMountStations.Add(station); }
		public void AddWorkOffset(JSWorkOffset offset) { workOffsets.Add(offset); }
		public void AddMillingToolOffset(JSMillingToolOffset offset) { millingToolOffsets.Add(offset); }
		public void AddTurningToolOffset(JSTurningToolOffset offset) { turningToolOffsets.Add(offset); }
		public void AddDockingFrame(JSDockingFrame frame) { dockingFrames.Add(frame); }

		public List<JSTool> GetAllTools() { return new List<JSTool>(tools); }
		public List<JSArbor> GetAllArbors() { return new List<JSArbor>(arbors); }
		public List<JSHolder> GetAllHolders() { return new List<JSHolder>(holders); }
		public List<JSToolAssembly> GetAllToolAssemblies() { return new List<JSToolAssembly>(toolAssemblies); }
		public List<JSToolAdapter> GetAllToolAdapters() { return new List<JSToolAdapter>(toolAdapters); }
		public List<JSStock> GetAllStocks() { return new List<JSStock>(stocks); }
		public List<JSStockAdapter> GetAllStockAdapters() { return new List<JSStockAdapter>(stockAdapters); }
		public List<JSToolMountStation> GetAllToolMountStations() { return new List<JSToolMountStation>(toolMountStations); }
		public List<JSStockMountStation> GetAllStockMountStations() { return new List<JSStockMountStation>(stockMountStations); }
		public List<JSWorkOffset> GetWorkOffsets() { return new List<JSWorkOffset>(workOffsets); }
		public List<JSMillingToolOffset> GetAllMillingToolOffsets() { return new List<JSMillingToolOffset>(millingToolOffsets); }
		public List<JSTurningToolOffset> GetAllTurningToolOffsets() { return new List<JSTurningToolOffset>(turningToolOffsets); }
		public List<JSDockingFrame> GetAllDockingFrames() { return new List<JSDockingFrame>(dockingFrames); }
	}

	/// <summary>Per mount station, the trees of parts docked on it.</summary>
	public class JSConnectorTable
	{
		public JSConnectorTable()
		{
			Trees = new Dictionary<JSMountStation, List<JSConnectorTree>>();
		}

		public Dictionary<JSMountStation, List<JSConnectorTree>> Trees { get; private set; }

		/// <summary>Starts a tree on the station whose root is the given plug (of an adapter, fixture, assembly or stock).</summary>
		public JSConnectorTree CreateNewTree(JSMountStation station, JSDockingFramePlug rootPlug)
		{
			var tree = new JSConnectorTree(rootPlug);
			if (!Trees.TryGetValue(station, out var list))
				Trees[station] = list = new List<JSConnectorTree>();
			list.Add(tree);
			return tree;
		}
	}

	/// <summary>A plug docked on a station: its part's sockets (the tree's branches) hold further plugs.</summary>
	public class JSConnectorTree : JSAttributedObject
	{
		public JSConnectorTree(JSDockingFramePlug rootPlug) : base(string.Empty)
		{
			Root = new JSConnectorPlugNode(rootPlug);
		}

		public JSConnectorPlugNode Root { get; private set; }

		/// <summary>Docks the plug into the socket, which must belong to a part already in the tree.</summary>
		public void AddConnection(JSDockingFramePlug plug, JSDockingFrameSocket socket)
		{
			var node = Root.Find(socket.GetParent());
			if (node == null)
				throw new System.ArgumentException("The socket \"" + socket.DisplayName + "\" belongs to no part of this tree.", nameof(socket));
			node.Children.Add(new JSSocketNode(socket, new JSConnectorPlugNode(plug)));
		}
	}

	/// <summary>A plug in a connector tree and the sockets of its part that hold further plugs.</summary>
	public class JSConnectorPlugNode
	{
		public JSConnectorPlugNode(JSDockingFramePlug plug)
		{
			Plug = plug;
			Children = new List<JSSocketNode>();
		}

		public JSDockingFramePlug Plug { get; private set; }

		public List<JSSocketNode> Children { get; private set; }

		internal JSConnectorPlugNode Find(JSAttributedObject part)
		{
			if (Plug != null && Plug.GetParent() == part)
				return this;
			foreach (var child in Children)
			{
				var found = child.Child.Find(part);
				if (found != null)
					return found;
			}
			return null;
		}
	}

	/// <summary>A socket in a connector tree and the plug docked into it.</summary>
	public class JSSocketNode
	{
		public JSSocketNode(JSDockingFrameSocket socket, JSConnectorPlugNode child)
		{
			Socket = socket;
			Child = child;
		}

		public JSDockingFrameSocket Socket { get; private set; }

		public JSConnectorPlugNode Child { get; private set; }
	}
}
