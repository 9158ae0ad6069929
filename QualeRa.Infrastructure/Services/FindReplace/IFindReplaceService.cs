namespace QualeRa.Infrastructure.Services.FindReplace
{
	/// <summary>
	/// Find and replace over the workspace's documents.
	/// </summary>
	public interface IFindReplaceService
	{
		string FindText { get; set; }

		string ReplaceText { get; set; }
	}
}
