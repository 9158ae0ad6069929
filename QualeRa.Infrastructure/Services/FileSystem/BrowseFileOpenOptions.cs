using System.Collections.Generic;

namespace QualeRa.Infrastructure.Services.FileSystem
{
	/// <summary>
	/// What a file-open browse offers: the filters, the start folder and file, and whether several
	/// files may be picked.
	/// </summary>
	public class BrowseFileOpenOptions
	{
		public BrowseFileOpenOptions()
		{
			Filters = new List<FileFilter>();
		}

		public bool AllowMultiple { get; set; }

		public string InitialDirectory { get; set; }

		public string InitialFilename { get; set; }

		public IList<FileFilter> Filters { get; private set; }
	}
}
