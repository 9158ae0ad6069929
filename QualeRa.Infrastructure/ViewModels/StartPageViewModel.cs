namespace QualeRa.Infrastructure.ViewModels
{
	/// <summary>
	/// The workspace's start page.
	/// </summary>
	public class StartPageViewModel : ViewModelBase
	{
		public string Title { get; set; } = "Start Page";
	}
}
