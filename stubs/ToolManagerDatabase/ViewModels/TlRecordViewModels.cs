// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the view models of assemblies, cutting data and materials.
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Database.Resources;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Database.ViewModels
{
	public class TlAssemblyViewModel : ViewModelBase
	{
		public TlAssemblyViewModel(TlAssembly entity)
		{
			ModelObject = entity;
		}

		public TlAssembly Entity => (TlAssembly)ModelObject;

		public string Name => Entity.Name;
	}

	public class TlCutParamViewModel : ViewModelBase
	{
		public TlCutParamViewModel(TlCutParam entity)
		{
			ModelObject = entity;
		}

		public TlCutParam Entity => (TlCutParam)ModelObject;

		public string Name => Entity.Name;

		public double? CutSpeed => Entity.CutSpeed;

		public double? FPT => Entity.FPT;

		public double? MinDiameter => Entity.MinDiameter;

		public double? MaxDiameter => Entity.MaxDiameter;

		public ISOGroupValueList? ISOGroup => (ISOGroupValueList?)Entity.ISOGroup;
	}

	public class TlMaterialViewModel : ViewModelBase
	{
		public TlMaterialViewModel(TlMaterial entity)
		{
			ModelObject = entity;
		}

		public TlMaterial Entity => (TlMaterial)ModelObject;

		public string Name => Entity.Name;

		public ISOGroupValueList? ISOGroup => (ISOGroupValueList?)Entity.ISOGroup;
	}

	public class TlWorkMaterialViewModel : TlMaterialViewModel
	{
		public TlWorkMaterialViewModel(TlMaterial entity)
			: base(entity)
		{
		}
	}
}
