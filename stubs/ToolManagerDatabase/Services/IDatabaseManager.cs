// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the database manager and the open database.
using System.Collections.Generic;
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Database.Models;
using ToolManager.Database.Resources;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Database.Services
{
	public interface IToolDatabase
	{
		string FilePath { get; }

		bool CanUndo { get; }

		/// <summary>
		/// The records of the given kind that meet every filled criterion, as view models.
		/// </summary>
		IList<ViewModelBase> Find(IEnumerable<SearchCriterion> criteria, DatabaseDocumentType documentType);

		IEnumerable<TlMaterial> GetWorkMaterialList();

		IEnumerable<TlToolMaterial> GetDatabaseToolMaterials();

		IEnumerable<TlOpType> GetDatabaseOpTypes();
	}

	public interface IDatabaseManager
	{
		/// <summary>
		/// The database open for editing; null while none is loaded.
		/// </summary>
		IToolDatabase ToolDatabase { get; }

		bool IsLoaded { get; }

		IToolDatabase SearchDatabase { get; }

		bool SearchIsOpen { get; }

		bool OpenSearchDatabase(string filePath);

		void CloseSearch();
	}
}
