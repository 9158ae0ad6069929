// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the tool catalog and its entity context, over in-memory records.
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Database
{
	public static class CatalogDatabase
	{
		/// <summary>
		/// The catalog's items; the host (or a test) fills them. Null means no catalog is installed.
		/// </summary>
		public static List<TlAssemblyItem> CatalogItems { get; set; }

		/// <summary>
		/// False when no catalog is installed.
		/// </summary>
		public static bool GetDatabaseCatalogConnection(out DbConnectionStringBuilder connectionStringBuilder)
		{
			connectionStringBuilder = new DbConnectionStringBuilder { ConnectionString = "data source=catalog" };
			return CatalogItems != null;
		}
	}

	public class ObjectContextOptions
	{
		public bool LazyLoadingEnabled { get; set; } = true;
	}

	public class CatalogConnection
	{
		public bool IsOpen { get; private set; } = true;

		public void Close()
		{
			IsOpen = false;
		}
	}

	public class ToolDatabaseEntities
	{
		public ToolDatabaseEntities(string connectionString)
		{
			ConnectionString = connectionString;
			ContextOptions = new ObjectContextOptions();
			Connection = new CatalogConnection();
		}

		public string ConnectionString { get; private set; }

		public ObjectContextOptions ContextOptions { get; private set; }

		public CatalogConnection Connection { get; private set; }

		public IQueryable<TlAssemblyItem> TlAssemblyItems => (CatalogDatabase.CatalogItems ?? new List<TlAssemblyItem>()).AsQueryable();
	}
}
