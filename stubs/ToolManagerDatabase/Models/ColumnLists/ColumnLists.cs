// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the result grid's columns per kind of record.
using System.Collections.Generic;
using ToolManager.Database.Resources;

namespace ToolManager.Database.Models.ColumnLists
{
	public class GridColumn
	{
		public GridColumn(string displayName, string binding, double width, bool bindsToEnum = false)
		{
			DisplayName = displayName;
			Binding = binding;
			Width = width;
			BindsToEnum = bindsToEnum;
		}

		public string DisplayName { get; private set; }

		public string Binding { get; private set; }

		public bool BindsToEnum { get; private set; }

		public double Width { get; private set; }
	}

	public class GridColumns
	{
		public GridColumns(IEnumerable<GridColumn> items)
		{
			Items = new List<GridColumn>(items);
		}

		public List<GridColumn> Items { get; private set; }

		public int Count => Items.Count;
	}

	public static class ColumnLists
	{
		public static GridColumns GetColumnList(DatabaseDocumentType documentType)
		{
			switch (documentType)
			{
				case DatabaseDocumentType.Tool:
					return new GridColumns(new[]
					{
						new GridColumn("Name", "Name", 160),
						new GridColumn("Type", "MCToolType", 100, true),
						new GridColumn("Diameter", "OverallDiameter", 80),
						new GridColumn("Overall length", "OverallLength", 80)
					});
				case DatabaseDocumentType.Holders:
					return new GridColumns(new[] { new GridColumn("Name", "Name", 160), new GridColumn("Gauge length", "GaugeLength", 80) });
				case DatabaseDocumentType.CutParams:
					return new GridColumns(new[]
					{
						new GridColumn("Name", "Name", 160),
						new GridColumn("ISO group", "ISOGroup", 60, true),
						new GridColumn("Min. diameter", "MinDiameter", 80),
						new GridColumn("Max. diameter", "MaxDiameter", 80),
						new GridColumn("Cutting speed", "CutSpeed", 80),
						new GridColumn("Feed per tooth", "FPT", 80)
					});
				case DatabaseDocumentType.WorkMaterials:
					return new GridColumns(new[] { new GridColumn("Name", "Name", 160), new GridColumn("ISO group", "ISOGroup", 60, true) });
				default:
					return new GridColumns(new[] { new GridColumn("Name", "Name", 160) });
			}
		}
	}
}
