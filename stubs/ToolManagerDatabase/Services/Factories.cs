// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the view model and tool type factories and the default database.
using ToolManager.Database.Resources;
using ToolManager.Database.ToolDatabase;
using ToolManager.Database.ViewModels;

namespace ToolManager.Database.Services
{
	public interface IAssemblyItemViewModelFactory
	{
		TlAssemblyItemViewModel Create(TlAssemblyItem item);
	}

	public class AssemblyItemViewModelFactory : IAssemblyItemViewModelFactory
	{
		public TlAssemblyItemViewModel Create(TlAssemblyItem item)
		{
			switch (item)
			{
				case TlTool tool: return new TlToolViewModel(tool);
				case TlHolderLatheLiveCenter liveCenter: return new TlHolderLatheLiveCenterViewModel(liveCenter);
				case TlHolder holder: return new TlHolderViewModel(holder);
				default: return new TlAssemblyItemViewModel(item);
			}
		}
	}

	public interface IToolTypeFactory
	{
		TlTool CreateTool(ToolTypeList toolType);
	}

	public class ToolTypeFactory : IToolTypeFactory
	{
		public TlTool CreateTool(ToolTypeList toolType)
		{
			TlTool tool;
			switch (toolType)
			{
				case ToolTypeList.CenterDrill: tool = new TlToolCenterDrill(); break;
				case ToolTypeList.Drill:
				case ToolTypeList.SpotDrill:
				case ToolTypeList.Reamer: tool = new TlToolDrill(); break;
				case ToolTypeList.Tap:
				case ToolTypeList.Thread: tool = new TlToolThreading(); break;
				default: tool = new TlToolMill(); break;
			}

			tool.MCToolType = (int)toolType;
			return tool;
		}
	}

	public interface IDefaultDatabaseManager
	{
		string DefaultDatabasePath { get; set; }
	}

	public class DefaultDatabaseManager : IDefaultDatabaseManager
	{
		public string DefaultDatabasePath { get; set; }
	}
}
