/*
 * Configures the Properties tool window. Its Name is the key that the workspace view model uses to
 * show it, it docks on the right by default, and it reports a fixed help topic.
 */
using ActiproSoftware.Windows.Controls;
using ToolManager.Shared.Resources;
using QualeRa.Infrastructure.ViewModels;
using QualeRa.Infrastructure.Services.DocumentManagement;

namespace ToolManager.Workspace.ViewModels
{
	public class PropertyGridToolItemViewModel : ToolItemViewModel, IHelpSource
	{
		#region Constructor

		public PropertyGridToolItemViewModel()
		{
			Name = "PropertyGridToolWindow";
			Title = ApplicationStrings.Properties;
			DockGroup = "Right";
			DefaultDockSide = Side.Right;
			DefaultGroupDockSide = Side.Bottom;
		}

		int IHelpSource.HelpTopicId
		{
			get { return 10705; }
		}
		#endregion

	}
}
