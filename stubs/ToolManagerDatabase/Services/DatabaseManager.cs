// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the database manager over the in-memory databases.
namespace ToolManager.Database.Services
{
	public class DatabaseManager : IDatabaseManager
	{
		public IToolDatabase ToolDatabase { get; set; }

		public bool IsLoaded => ToolDatabase != null;

		public IToolDatabase SearchDatabase { get; private set; }

		public bool SearchIsOpen => SearchDatabase != null;

		/// <summary>
		/// False (and the search left closed) when the file does not exist.
		/// </summary>
		public bool OpenSearchDatabase(string filePath)
		{
			SearchDatabase = ToolDatabaseStore.Open(filePath);
			return SearchDatabase != null;
		}

		public void CloseSearch()
		{
			SearchDatabase = null;
		}
	}
}
