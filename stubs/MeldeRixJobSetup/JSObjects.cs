// Stand-in for the kernel's job setup exchange objects (MeldeRix.JS*): named objects with string attributes,
// docking frames (plugs and sockets) owned by adapters, stocks, fixtures and tool assemblies, and the geometry,
// tool and station objects a job setup holds. Plain managed data: each keeps what it is given.
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	/// <summary>A named exchange object with string attributes (the part every JS* object shares).</summary>
	public abstract class JSAttributedObject : IDisposable
	{
		readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

		protected JSAttributedObject(string displayName)
		{
			DisplayName = displayName;
		}

		public string DisplayName { get; set; }

		public void SetAttribute(string attName, string attValue)
		{
			attributes[attName] = attValue;
		}

		/// <summary>The attribute's value, or null when the object has no such attribute.</summary>
		public string GetAttributeValue(string attName)
		{
			return attributes.TryGetValue(attName, out var value) ? value : null;
		}

		/// <summary>A copy of all attributes: changing it leaves the object as it is.</summary>
		public Dictionary<string, string> GetAllAttributes()
		{
			return new Dictionary<string, string>(attributes);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>A coordinate frame on a part where another part docks (plug) or is docked (socket).</summary>
	public abstract class JSDockingFrame : JSAttributedObject
	{
		JSAttributedObject parent;

		protected JSDockingFrame(string displayName) : base(displayName)
		{
			Matrix = new TransformationMatrixd();
		}

		public TransformationMatrixd Matrix { get; set; }

		/// <summary>The object the frame was added to, or null.</summary>
		public JSAttributedObject GetParent()
		{
			return parent;
		}

		internal void SetParent(JSAttributedObject owner)
		{
			parent = owner;
		}
	}

	public class JSDockingFramePlug : JSDockingFrame
	{
		public JSDockingFramePlug(string displayName) : base(displayName)
		{
		}
	}

	public class JSDockingFrameSocket : JSDockingFrame
	{
		public JSDockingFrameSocket(string displayName) : base(displayName)
		{
		}
	}

	/// <summary>An object carrying plugs and sockets.</summary>
	public abstract class JSDockingFrameOwner : JSAttributedObject
	{
		readonly List<JSDockingFramePlug> plugs = new List<JSDockingFramePlug>();
		readonly List<JSDockingFrameSocket> sockets = new List<JSDockingFrameSocket>();

		protected JSDockingFrameOwner(string displayName) : base(displayName)
		{
		}

		public void Add(JSDockingFramePlug plug)
		{
			plug.SetParent(this);
			plugs.Add(plug);
		}

		public void Add(JSDockingFrameSocket socket)
		{
			socket.SetParent(this);
			sockets.Add(socket);
		}

		public List<JSDockingFramePlug> GetPlugs()
		{
			return new List<JSDockingFramePlug>(plugs);
		}

		public List<JSDockingFrameSocket> GetSockets()
		{
			return new List<JSDockingFrameSocket>(sockets);
		}
	}

	/// <summary>Geometry of a part with its colour (channels 0..255).</summary>
	public abstract class JSGeometry : JSAttributedObject
	{
		protected JSGeometry(string displayName) : base(displayName)
		{
			A = 255;
		}

		public double A { get; set; }
		public double R { get; set; }
		public double G { get; set; }
		public double B { get; set; }
	}

	public class JSBox : JSGeometry
	{
		public JSBox(Vectord lowerCorner, Vectord upperCorner, string displayName) : base(displayName)
		{
			LowerCorner = lowerCorner;
			UpperCorner = upperCorner;
		}

		public Vectord LowerCorner { get; set; }
		public Vectord UpperCorner { get; set; }
	}

	public class JSCylinder : JSGeometry
	{
		public JSCylinder(Point3d<double> startPoint, Vectord axis, double diameter, double length, string displayName) : base(displayName)
		{
			StartPoint = startPoint;
			Axis = axis;
			Diameter = diameter;
			Length = length;
		}

		public Point3d<double> StartPoint { get; set; }
		public Vectord Axis { get; set; }
		public double Diameter { get; set; }
		public double Length { get; set; }
	}

	public class JSMesh : JSGeometry
	{
		public JSMesh(Meshd mesh, string displayName) : base(displayName)
		{
			Mesh = mesh;
		}

		public Meshd Mesh { get; set; }
	}

	public class JSTool : JSAttributedObject
	{
		public JSTool(string displayName) : base(displayName)
		{
		}

		public Tool ToolDefinition { get; set; }
	}

	public class JSArbor : JSAttributedObject
	{
		public JSArbor(string displayName) : base(displayName)
		{
		}

		public ToolArbor ArborDefinition { get; set; }
	}

	public class JSHolder : JSAttributedObject
	{
		public JSHolder(string displayName) : base(displayName)
		{
		}

		public ToolHolder HolderDefinition { get; set; }
	}

	/// <summary>Tool, arbor and holder put together, docked through its one plug.</summary>
	public class JSToolAssembly : JSAttributedObject
	{
		JSDockingFramePlug plug;

		public JSToolAssembly(string displayName) : base(displayName)
		{
			ArborTransformation = new TransformationMatrixd();
			HolderTransformation = new TransformationMatrixd();
		}

		public string ToolName { get; set; }
		public JSTool Tool { get; set; }
		public JSArbor Arbor { get; set; }
		public JSHolder Holder { get; set; }
		public TransformationMatrixd ArborTransformation { get; set; }
		public TransformationMatrixd HolderTransformation { get; set; }

		public JSDockingFramePlug GetPlug()
		{
			return plug;
		}

		public void SetPlug(JSDockingFramePlug value)
		{
			value?.SetParent(this);
			plug = value;
		}
	}

	public class JSToolAdapter : JSDockingFrameOwner
	{
		public JSToolAdapter(string displayName) : base(displayName)
		{
		}

		public JSGeometry AdapterGeometry { get; set; }
	}

	public class JSStock : JSDockingFrameOwner
	{
		public JSStock(string displayName) : base(displayName)
		{
		}

		public JSGeometry StockGeometry { get; set; }
		public JSGeometry PartGeometry { get; set; }
	}

	/// <summary>A fixture: holds stocks in its sockets and docks on a station through a plug.</summary>
	public class JSStockAdapter : JSDockingFrameOwner
	{
		public JSStockAdapter(string displayName) : base(displayName)
		{
		}

		public JSGeometry FixtureGeometry { get; set; }
	}

	/// <summary>A station of the machine where a tool or a stock is mounted, by its name in the machine definition.</summary>
	public abstract class JSMountStation : JSAttributedObject
	{
		protected JSMountStation(string stationName, string displayName, JSMountStationType stationType) : base(displayName)
		{
			StationName = stationName;
			StationType = stationType;
		}

		public string StationName { get; private set; }
		public JSMountStationType StationType { get; private set; }
	}

	public class JSToolMountStation : JSMountStation
	{
		public JSToolMountStation(string stationName, string displayName) : base(stationName, displayName, JSMountStationType.ToolMountStation)
		{
		}
	}

	public class JSStockMountStation : JSMountStation
	{
		public JSStockMountStation(string stationName, string displayName) : base(stationName, displayName, JSMountStationType.StockMountStation)
		{
		}
	}

	public class JSWorkOffset : JSAttributedObject
	{
		public JSWorkOffset(TransformationMatrixd matrix, string id, string displayName) : base(displayName)
		{
			Matrix = matrix;
			Name = id;
		}

		public string Name { get; set; }
		public TransformationMatrixd Matrix { get; set; }
	}

	public class JSMillingToolOffset : JSAttributedObject
	{
		public JSMillingToolOffset(string displayName) : base(displayName)
		{
			Name = displayName;
		}

		public string Name { get; set; }
		public double Diameter { get; set; }
		public double Length { get; set; }
	}

	public class JSTurningToolOffset : JSAttributedObject
	{
		public JSTurningToolOffset(string displayName) : base(displayName)
		{
			Name = displayName;
		}

		public string Name { get; set; }
		public double ToolTipRadius { get; set; }
		public int ToolTipDirection { get; set; }
	}
}
