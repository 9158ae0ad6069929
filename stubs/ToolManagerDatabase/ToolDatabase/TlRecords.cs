// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: assemblies, cutting data, materials, profiles and graphics files.
using System;
using System.Collections.Generic;

namespace ToolManager.Database.ToolDatabase
{
	public class TlAssembly
	{
		public TlAssembly()
		{
			ID = Guid.NewGuid();
			Items = new List<TlAssemblyItem>();
		}

		public Guid ID { get; set; }

		public string Name { get; set; }

		public IList<TlAssemblyItem> Items { get; set; }
	}

	public class TlCutParam
	{
		public TlCutParam()
		{
			ID = Guid.NewGuid();
		}

		/// <summary>
		/// A copy with a new ID.
		/// </summary>
		public TlCutParam(TlCutParam source)
			: this()
		{
			Name = source.Name;
			CutSpeed = source.CutSpeed;
			FPT = source.FPT;
			MinDiameter = source.MinDiameter;
			MaxDiameter = source.MaxDiameter;
			ISOGroup = source.ISOGroup;
		}

		public Guid ID { get; set; }

		public string Name { get; set; }

		public double? CutSpeed { get; set; }

		public double? FPT { get; set; }

		public double? MinDiameter { get; set; }

		public double? MaxDiameter { get; set; }

		public short? ISOGroup { get; set; }
	}

	public class TlMaterial
	{
		public TlMaterial()
		{
			ID = Guid.NewGuid();
		}

		public Guid ID { get; set; }

		public string Name { get; set; }

		public short? ISOGroup { get; set; }
	}

	public class TlToolMaterial
	{
		public Guid ID { get; set; } = Guid.NewGuid();

		public string Name { get; set; }
	}

	public class TlOpType
	{
		public int ID { get; set; }

		public string Name { get; set; }
	}

	public class TlProfileData
	{
		public Guid ID { get; set; } = Guid.NewGuid();

		public int SegmentIndex { get; set; }

		public double StartX { get; set; }

		public double StartZ { get; set; }

		public double EndX { get; set; }

		public double EndZ { get; set; }

		public double Radius { get; set; }
	}

	public class TlGraphicsFile
	{
		public Guid ID { get; set; }

		public byte[] FileData { get; set; }

		public int FileDataSize { get; set; }

		public int FileFormat { get; set; }
	}
}
