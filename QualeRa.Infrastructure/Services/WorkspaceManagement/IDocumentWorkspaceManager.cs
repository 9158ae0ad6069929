using System.Collections.ObjectModel;
using QualeRa.Infrastructure.ViewModels;

namespace QualeRa.Infrastructure.Services.WorkspaceManagement
{
	/// <summary>
	/// The shell's document workspace: its tool windows and its start page.
	/// </summary>
	public interface IDocumentWorkspaceManager
	{
		ObservableCollection<ToolItemViewModel> ToolItems { get; }

		object StartPage { get; }

		/// <summary>
		/// Opens the tool window of the given name; activate also brings it to the front.
		/// </summary>
		void ShowToolWindow(string name, bool activate);

		void SetStartPage(object startPage);
	}
}
