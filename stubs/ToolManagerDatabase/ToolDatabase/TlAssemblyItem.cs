// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the tool, holder and live-centre records.
using System;
using System.Collections.Generic;

namespace ToolManager.Database.ToolDatabase
{
	public class TlAssemblyItem
	{
		public TlAssemblyItem()
		{
			ID = Guid.NewGuid();
			TlProfileDatas = new List<TlProfileData>();
		}

		public Guid ID { get; set; }

		public string Name { get; set; }

		public bool? IsMetric { get; set; }

		public ICollection<TlProfileData> TlProfileDatas { get; set; }

		public TlGraphicsFile TlGraphicsFile { get; set; }

		public Guid? ModelFileID { get; set; }
	}

	public class TlTool : TlAssemblyItem
	{
		public int MCToolType { get; set; }

		public double? OverallDiameter { get; set; }

		public double? OverallLength { get; set; }

		public double? CuttingDepth { get; set; }

		public double? ShoulderLength { get; set; }

		public double? ArborDiameter { get; set; }

		public double? TipAngle { get; set; }

		public int? NumberOfFlutes { get; set; }
	}

	public class TlToolMill : TlTool
	{
	}

	public class TlToolDrill : TlToolMill
	{
	}

	public class TlToolCenterDrill : TlToolDrill
	{
		public double? DrillDiameter { get; set; }

		public double? DrillLength { get; set; }

		public double? ShoulderAngle { get; set; }
	}

	public class TlToolThreading : TlToolMill
	{
		public double? ThreadPitch { get; set; }
	}

	public class TlHolder : TlAssemblyItem
	{
		public double? GaugeLength { get; set; }
	}

	public class TlHolderLatheLiveCenter : TlHolder
	{
	}
}
