using System;
using System.Collections.ObjectModel;
using System.Linq;
using QualeRa.Infrastructure.ViewModels;

namespace QualeRa.Infrastructure.Services.WorkspaceManagement
{
	/// <summary>
	/// Keeps the workspace's tool windows and start page; showing a tool window opens it (and,
	/// with activate, makes it the active one).
	/// </summary>
	public class DocumentWorkspaceManager : IDocumentWorkspaceManager
	{
		public DocumentWorkspaceManager()
		{
			ToolItems = new ObservableCollection<ToolItemViewModel>();
		}

		public ObservableCollection<ToolItemViewModel> ToolItems { get; private set; }

		public object StartPage { get; private set; }

		public ToolItemViewModel ActiveToolItem { get; private set; }

		public void ShowToolWindow(string name, bool activate)
		{
			var toolItem = ToolItems.FirstOrDefault(t => t.Name == name);
			if (toolItem == null)
			{
				throw new ArgumentException("No tool window is named " + name + ".", nameof(name));
			}

			toolItem.IsOpen = true;
			if (activate)
			{
				ActiveToolItem = toolItem;
			}
		}

		public void SetStartPage(object startPage)
		{
			StartPage = startPage;
		}
	}
}
