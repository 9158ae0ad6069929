namespace QualeRa.Infrastructure.Services.Help
{
	/// <summary>
	/// Shows the help topic with the given id.
	/// </summary>
	public interface IHelpBrowser
	{
		void Show(int helpTopicId);
	}
}
