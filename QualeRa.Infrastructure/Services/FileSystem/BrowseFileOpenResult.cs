using System.Collections.Generic;

namespace QualeRa.Infrastructure.Services.FileSystem
{
	/// <summary>
	/// The files picked in a file-open browse, in the order picked.
	/// </summary>
	public class BrowseFileOpenResult
	{
		public BrowseFileOpenResult(IEnumerable<string> files)
		{
			Files = new List<string>(files);
		}

		public IList<string> Files { get; private set; }
	}
}
