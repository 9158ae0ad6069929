/*
 * Wraps the find and replace service as a tool window whose content is the service itself, under
 * the fixed name that tool windows are looked up by.
 */
using QualeRa.Infrastructure.ViewModels;

namespace QualeRa.Infrastructure.Services.FindReplace
{
	/// <summary>
	/// The find and replace tool window.
	/// </summary>
	public class FindReplaceToolItemViewModel : ToolItemViewModel
	{
		public FindReplaceToolItemViewModel(IFindReplaceService findReplaceService)
		{
			FindReplaceService = findReplaceService;
			Name = "FindReplaceToolWindow";
			Title = "Find and Replace";
			Content = findReplaceService;
		}

		public IFindReplaceService FindReplaceService { get; private set; }
	}
}
