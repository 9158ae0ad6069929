namespace QualeRa.Infrastructure.Services.FileSystem
{
	/// <summary>
	/// Lets the user pick files; the host decides how (a dialog in the shell).
	/// </summary>
	public interface IFileSystemBrowser
	{
		/// <summary>
		/// Returns null when the user cancels.
		/// </summary>
		BrowseFileOpenResult BrowseFileOpen(BrowseFileOpenOptions options);
	}
}
