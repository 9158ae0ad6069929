/*
 * Extends the document workspace view model with Tool Manager commands that mostly publish Prism
 * events through the inherited EventAggregator, leaving the actual work to subscribers. Commands
 * that act on a database are enabled only while databaseManager reports a loaded database. Two
 * commands are also registered with the application-wide composite commands in
 * ToolManagerCommands, so invoking those commands reaches this instance.
 */
using System.Windows.Input;
using QualeRa.ImportExport;
using ToolManager.Database.Services;
using ToolManager.Events;
using ToolManager.Shared.Events;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.FindReplace;
using QualeRa.Infrastructure.Services.ProgressDisplay;
using QualeRa.Infrastructure.Services.WorkspaceManagement;
using QualeRa.Infrastructure.Services.FileSystem;
using QualeRa.Infrastructure.Commands;
using QualeRa.Infrastructure.ViewModels;
using Prism.Events;
using Prism.Logging;
using ToolManager.Shared.Commands;
using ToolManager.Shared.Resources;

namespace ToolManager.Workspace.ViewModels
{
	public class ToolManagerWorkspaceViewModel : DocumentWorkspaceViewModel
	{
		#region Private Members

		private readonly IDatabaseManager databaseManager;

		#endregion

		#region Constructor

		public ToolManagerWorkspaceViewModel(IDocumentWorkspaceManager documentWorkspaceManager,
									         IEventAggregator eventAggregator,
											 IFileImportExportService importExportService,
											 QualeRa.Infrastructure.Services.IMessageBoxService messageBoxService,
											 IFindReplaceService findReplaceService,
											 IProgressDisplaySessionFactory progressDisplayService,
											 IDatabaseManager databaseManager,
											 IWorkspaceFileManager workspaceFileManager,
											 IFileSystemBrowser fileSystemBrowser,
											 ILoggerFacade logger)
			: base(documentWorkspaceManager, eventAggregator, importExportService, messageBoxService, findReplaceService, progressDisplayService, workspaceFileManager, fileSystemBrowser, logger)
		{
			this.databaseManager = databaseManager;
			
			// Commands given CanDoDatabaseCommands or its string variant stay disabled until
			// databaseManager.IsLoaded is true; commands created without a second argument can
			// always run.
			CloseDatabaseCommand = new DelegateCommand(this.OnCloseActiveDatabaseCommand, CanDoDatabaseCommands);
			AddSearchPageCommand = new DelegateCommand(this.OnAddSearchPageCommand);
			SaveAsCommand = new DelegateCommand(this.OnSaveAsCommand, CanDoDatabaseCommands);
			// The command parameter becomes the record type in InsertRecordEventArgs; the string
			// passed to the can-execute check is not used.
			InsertRecordCommand = new DelegateCommand<string>(this.OnInsertRecordCommand, CanDoDatabaseCommandsString);
			ShowDatabaseExplorerCommand = new DelegateCommand(() => documentWorkspaceManager.ShowToolWindow("DatabaseExplorerToolWindow", true));
			// This name matches the Name that PropertyGridToolItemViewModel gives its tool window.
			ShowPropertiesCommand = new DelegateCommand(() => documentWorkspaceManager.ShowToolWindow("PropertyGridToolWindow", true));
			// FileSaveAsCommand and SaveAsCommand run the same handler and share the same enable
			// rule.
			this.FileSaveAsCommand = new DelegateCommand(this.OnSaveAsCommand, CanDoDatabaseCommands);
			AddAssemblyTreeCommand = new DelegateCommand(this.OnAddAssemblyTreeCommand, CanDoDatabaseCommands);
			ShowGAFError = new DelegateCommand<ShowErrorsEventArgs>(this.OnShowErrorViewCommand);
			UndoRedo = new DelegateCommand<UndoRedoEventArgs>(this.OnUndoRedo, CanUndoRedo);
			RefreshDatabaseCommand = new DelegateCommand(this.OnRefreshDatabaseCommand, CanDoDatabaseCommands);

			// After registration, executing ToolManagerCommands.ShowGAFErrorCommand or
			// UndoRedoCommand also runs these handlers on this instance.
			ToolManagerCommands.ShowGAFErrorCommand.RegisterCommand(ShowGAFError);
			ToolManagerCommands.UndoRedoCommand.RegisterCommand(UndoRedo);
		}

		public ICommand ShowErrorWindowCommand { get; private set; }
		public ICommand ShowDatabaseExplorerCommand { get; private set; }
		public ICommand ShowPropertiesCommand { get; private set; }
		public ICommand CloseDatabaseCommand { get; private set; }
		public ICommand AddSearchPageCommand { get; private set; }
		public ICommand AddAssemblyTreeCommand { get; private set; }
		public ICommand SaveAsCommand { get; private set; }
		public ICommand InsertRecordCommand { get; private set; }
		public ICommand ShowGAFError { get; private set; }
		public ICommand UndoRedo { get; private set; }
		public ICommand RefreshDatabaseCommand { get; private set; }

		#endregion

		#region Command Methods

		private void OnShowErrorViewCommand(ShowErrorsEventArgs args)
		{
			this.EventAggregator.GetEvent<ShowErrorsEvent>().Publish(args);
		}

		private bool CanUndoRedo(UndoRedoEventArgs arg)
		{
			// Enablement for both undo and redo comes from ToolDatabase.CanUndo, read again each
			// time the command is queried.
			return this.databaseManager.ToolDatabase.CanUndo;
		}

		private void OnUndoRedo(UndoRedoEventArgs args)
		{
			// The args are passed on unchanged to UndoRedoEvent subscribers.
			this.EventAggregator.GetEvent<UndoRedoEvent>().Publish(args);
		}

		#endregion

		#region Event Handling

		private void OnRefreshDatabaseCommand()
		{
			// The events in this region carry no data, so subscribers receive a null payload.
			this.EventAggregator.GetEvent<RefreshDatabaseEvent>().Publish(null);
		}

		private void OnSaveAsCommand()
		{
			this.EventAggregator.GetEvent<SaveAsEvent>().Publish(null);
		}

		private void OnAddAssemblyTreeCommand()
		{
			this.EventAggregator.GetEvent<AddAssemblyTreeEvent>().Publish(null);
		}

		private void OnAddSearchPageCommand()
		{
			this.EventAggregator.GetEvent<AddSearchPageEvent>().Publish(null);
		}

		private void OnCloseActiveDatabaseCommand()
		{
			// Only announces the close through DatabaseClosingEvent; the closing itself is left to
			// subscribers.
			this.EventAggregator.GetEvent<DatabaseClosingEvent>().Publish(null);
		}

		private void OnInsertRecordCommand(string newType)
		{
			InsertRecordEventArgs args = new InsertRecordEventArgs();
			args.Type = newType;
			this.EventAggregator.GetEvent<InsertRecordEvent>().Publish(args);
		}

		#endregion
		#region Helper Methods

		private bool CanDoDatabaseCommandsString(string value)
		{
			return this.databaseManager.IsLoaded;
		}

		private bool CanDoDatabaseCommands()
		{
			return this.databaseManager.IsLoaded;
		}

		#endregion
	}
}
