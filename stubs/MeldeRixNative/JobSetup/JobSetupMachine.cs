// Stand-in for the CNC simulator's machine tree as the job setup UI (024) uses it: Simulator.InitializeFromXml reads
// a machine definition (<machine> with nested <transformation>, <tool>, <stock>, <geometry> elements, each with a
// name) into a tree of nodes; nodes know their parent and children and find nodes of a kind below or above them; the
// node factory makes transformation, geometry and tool nodes that the job setup hangs under the stations; geometry
// nodes keep their meshes and report their bounding box. The kernel would also move, draw and collision-check them.
// Partial halves of 020's Simulator, MachineItemNode, NodeFactory, ToolNode, StockNode, MachineGeometryDisplayInfo
// (NodeFactory.cs and MissingTypes.cs need the word `partial`). 
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace MeldeRix.CNCSim
{
	public partial class MachineItemNode
	{
		readonly List<MachineItemNode> children = new List<MachineItemNode>();
		MachineItemNode parent;

		public string Name { get; set; }

		/// <summary>Setting it moves the node (with its subtree) under the new parent.</summary>
		public MachineItemNode Parent
		{
			get { return parent; }
			set
			{
				if (parent != null)
					parent.children.Remove(this);
				parent = value;
				if (parent != null)
					parent.children.Add(this);
			}
		}

		public IReadOnlyList<MachineItemNode> Children { get { return children; } }

		/// <summary>All nodes of type T in the subtree below this node, depth first.</summary>
		public List<T> FindAllBelow<T>() where T : MachineItemNode
		{
			var result = new List<T>();
			foreach (var child in children)
			{
				if (child is T typed)
					result.Add(typed);
				result.AddRange(child.FindAllBelow<T>());
			}
			return result;
		}

		/// <summary>The nearest ancestor of type T, or null.</summary>
		public T FindFirstAbove<T>() where T : MachineItemNode
		{
			for (var node = parent; node != null; node = node.parent)
			{
				if (node is T typed)
					return typed;
			}
			return null;
		}
	}

	/// <summary>A node that places its subtree by a local matrix (an axis or a station).</summary>
	public class TransformationNode : MachineItemNode
	{
		public TransformationMatrixManaged LocalMatrix { get; private set; }

		public void SetLocalMatrixNonSpinning(TransformationMatrixManaged matrix)
		{
			LocalMatrix = matrix;
		}
	}

	/// <summary>A node that carries meshes.</summary>
	public class GeometryNode : MachineItemNode
	{
		Meshf[] meshes = new Meshf[0];

		public void SetMeshes(IEnumerable<Meshf> value)
		{
			meshes = value.ToArray();
		}

		public Meshf[] GetMeshes()
		{
			return meshes;
		}

		/// <summary>The box around the node's meshes (in the node's own frame), or null when it has none.</summary>
		public BoundingBoxf GetGlobalBoundingBox()
		{
			if (meshes.Length == 0)
				return null;
			return BoundingBoxf.ComputeOverall(meshes.Select(m => m.BoundingBox));
		}
	}

	/// <summary>A machine part's geometry.</summary>
	public class MachineGeometryNode : GeometryNode
	{
		readonly MachineGeometryDisplayInfo displayInfo = new MachineGeometryDisplayInfo();

		/// <summary>How the node's meshes are shown (the renderer reads the colour).</summary>
		public MachineGeometryDisplayInfo DisplayInfo { get { return displayInfo; } }
	}

	/// <summary>The display settings of a machine geometry node (the other half, made from the native info, is in 020's CNCSim.cs).</summary>
	public partial class MachineGeometryDisplayInfo
	{
		public MachineGeometryDisplayInfo()
		{
		}

		public System.Drawing.Color Color { get; set; } = System.Drawing.Color.LightGray;
	}

	public partial class ToolNode : GeometryNode
	{
		public SimulationTool Tool { get; private set; }

		public void SetTool(SimulationTool tool)
		{
			Tool = tool;
		}
	}

	public partial class StockNode : GeometryNode
	{
	}

	/// <summary>Makes the nodes a simulator's tree is built from.</summary>
	public partial class NodeFactory
	{
		public TransformationNode CreateTransformNode() { return new TransformationNode(); }
		public MachineGeometryNode CreateMachineGeometryNode() { return new MachineGeometryNode(); }
		public ToolNode CreateToolNode() { return new ToolNode(); }
		public StockNode CreateStockNode() { return new StockNode(); }
	}

	public partial class Simulator
	{
		readonly NodeFactory nodeFactory = new NodeFactory();

		public NodeFactory NodeFactory { get { return nodeFactory; } }

		/// <summary>The root of the machine read by InitializeFromXml (an empty root before).</summary>
		public MachineItemNode MachineDefinition { get; private set; } = new MachineItemNode { Name = "Machine" };

		/// <summary>
		/// Reads the machine definition file: the root element is the machine; transformation, tool, stock and
		/// geometry elements become nodes of those kinds, nested as in the file. The other arguments (the
		/// kernel's options for loading meshes and kinematics) are not used here.
		/// </summary>
		public void InitializeFromXml(string fileName, bool loadGeometry, bool initializeKinematics)
		{
			var document = new XmlDocument();
			document.Load(fileName);
			var root = new MachineItemNode { Name = document.DocumentElement.GetAttribute("name") };
			AddChildren(document.DocumentElement, root);
			MachineDefinition = root;
		}

		void AddChildren(XmlElement element, MachineItemNode parent)
		{
			foreach (XmlNode child in element.ChildNodes)
			{
				var childElement = child as XmlElement;
				if (childElement == null)
					continue;
				MachineItemNode node;
				switch (childElement.Name)
				{
					case "transformation": node = nodeFactory.CreateTransformNode(); break;
					case "tool": node = nodeFactory.CreateToolNode(); break;
					case "stock": node = nodeFactory.CreateStockNode(); break;
					case "geometry": node = nodeFactory.CreateMachineGeometryNode(); break;
					default: throw new FormatException("Unknown machine element <" + childElement.Name + "> in the machine definition.");
				}
				node.Name = childElement.GetAttribute("name");
				node.Parent = parent;
				AddChildren(childElement, node);
			}
		}
	}
}
