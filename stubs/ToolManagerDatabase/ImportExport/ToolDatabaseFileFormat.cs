// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the .tooldb file format and its importer.
using System;
using System.IO;
using Prism.Events;
using Prism.Logging;
using QualeRa.ImportExport;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using ToolManager.Database.ProfileUtilities;
using ToolManager.Database.Services;
using ToolManager.Database.Services.CatalogDataManager;

namespace ToolManager.Database.ImportExport
{
	public class ToolDatabaseFileFormat : FileFormatBase
	{
		public ToolDatabaseFileFormat()
		{
			Name = "Tool Database";
			Description = "Tool manager database";
			Extensions.Add("tooldb");
			DefaultFilePath = "*.tooldb";
		}
	}

	/// <summary>
	/// Opens a .tooldb file as the database whose records are kept for it.
	/// </summary>
	public class ToolDatabaseFileImporter : IFileImporter
	{
		public ToolDatabaseFileImporter(ILoggerFacade logger, IEventAggregator eventAggregator, IApplicationOptionsManager optionsManager, IMessageBoxService messageBoxService, IAssemblyItemViewModelFactory viewModelFactory, IToolTypeFactory toolTypeFactory, IDefaultDatabaseManager defaultDatabaseManager, ICatalogDataManager catalogDataManager, IProfileBuilder profileBuilder)
		{
			FileFormat = new ToolDatabaseFileFormat();
		}

		public Type ImportType => typeof(IToolDatabase);

		public IFileFormat FileFormat { get; private set; }

		public object Import(string filePath, IImportExportOptionProvider optionProvider)
		{
			return ToolDatabaseStore.Open(filePath) ?? throw new FileNotFoundException("The tool database does not exist.", filePath);
		}

		public object Import(Stream inputStream, IImportExportOptionProvider optionProvider)
		{
			throw new NotSupportedException("A tool database is opened from its file.");
		}
	}
}
