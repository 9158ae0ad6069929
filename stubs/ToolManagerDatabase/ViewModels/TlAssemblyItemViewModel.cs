// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the view models of tools and holders (the searchable fields are their properties).
using System.Collections.Generic;
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Database.Resources;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Database.ViewModels
{
	public class TlAssemblyItemViewModel : ViewModelBase
	{
		private string geometryFile;

		public TlAssemblyItemViewModel(TlAssemblyItem entity)
		{
			ModelObject = entity;
		}

		public TlAssemblyItem Entity => (TlAssemblyItem)ModelObject;

		public string Name
		{
			get { return Entity.Name; }
			set
			{
				Entity.Name = value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// An item whose unit system is not recorded counts as inch.
		/// </summary>
		public bool IsMetric
		{
			get { return Entity.IsMetric == true; }
			set
			{
				Entity.IsMetric = value;
				RaisePropertyChanged();
			}
		}

		public string GeometryFile
		{
			get { return geometryFile; }
			set
			{
				geometryFile = value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Replaces the item's outline segments with the given ones, in order.
		/// </summary>
		public void ReplaceSegments(IEnumerable<TlProfileData> segments)
		{
			Entity.TlProfileDatas.Clear();
			foreach (var segment in segments)
			{
				Entity.TlProfileDatas.Add(segment);
			}

			RaisePropertyChanged(nameof(Entity.TlProfileDatas));
		}
	}

	public class TlToolViewModel : TlAssemblyItemViewModel
	{
		public TlToolViewModel(TlTool entity)
			: base(entity)
		{
		}

		private TlTool Tool => (TlTool)Entity;

		public ToolTypeList MCToolType => (ToolTypeList)Tool.MCToolType;

		public double? OverallDiameter => Tool.OverallDiameter;

		public double? OverallLength => Tool.OverallLength;

		public double? CuttingDepth => Tool.CuttingDepth;

		public int? NumberOfFlutes => Tool.NumberOfFlutes;
	}

	public class TlHolderViewModel : TlAssemblyItemViewModel
	{
		public TlHolderViewModel(TlHolder entity)
			: base(entity)
		{
		}

		public double? GaugeLength => ((TlHolder)Entity).GaugeLength;
	}

	public class TlHolderLatheLiveCenterViewModel : TlHolderViewModel
	{
		public TlHolderLatheLiveCenterViewModel(TlHolderLatheLiveCenter entity)
			: base(entity)
		{
		}
	}
}
