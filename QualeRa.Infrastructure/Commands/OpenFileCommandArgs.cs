using QualeRa.ImportExport;

namespace QualeRa.Infrastructure.Commands
{
	/// <summary>
	/// What an open-file command opens: the file, the importer that reads it, and whether it opens
	/// read-only and whether it comes from the recent documents.
	/// </summary>
	public class OpenFileCommandArgs
	{
		public OpenFileCommandArgs(string filePath, IFileImporter fileImporter, bool isReadOnly, bool isFromRecentDocuments)
		{
			FilePath = filePath;
			FileImporter = fileImporter;
			IsReadOnly = isReadOnly;
			IsFromRecentDocuments = isFromRecentDocuments;
		}

		public string FilePath { get; private set; }

		public IFileImporter FileImporter { get; private set; }

		public bool IsReadOnly { get; private set; }

		public bool IsFromRecentDocuments { get; private set; }
	}
}
