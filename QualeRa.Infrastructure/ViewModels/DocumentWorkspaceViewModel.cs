/*
 * Holds the services that a document workspace's commands need, plus the items of its status bar
 * for a view to bind to. The constructor stores each injected service in a protected property with
 * a private setter, so derived workspaces can read the services but not replace them. It also
 * starts StatusBarItems empty. FileSaveAsCommand stays null here until a derived class assigns it
 * through its protected setter.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Prism.Events;
using Prism.Logging;
using QualeRa.ImportExport;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.FileSystem;
using QualeRa.Infrastructure.Services.FindReplace;
using QualeRa.Infrastructure.Services.ProgressDisplay;
using QualeRa.Infrastructure.Services.WorkspaceManagement;

namespace QualeRa.Infrastructure.ViewModels
{
	/// <summary>
	/// View model of the shell's document workspace: the services its commands use and the items
	/// of its status bar. Derived workspaces add their own commands.
	/// </summary>
	public class DocumentWorkspaceViewModel : ViewModelBase
	{
		public DocumentWorkspaceViewModel(IDocumentWorkspaceManager documentWorkspaceManager,
										  IEventAggregator eventAggregator,
										  IFileImportExportService importExportService,
										  IMessageBoxService messageBoxService,
										  IFindReplaceService findReplaceService,
										  IProgressDisplaySessionFactory progressDisplayService,
										  IWorkspaceFileManager workspaceFileManager,
										  IFileSystemBrowser fileSystemBrowser,
										  ILoggerFacade logger)
		{
			// Arguments are stored as given, with no null check, so a missing service shows up
			// only when a derived command first uses it.
			DocumentWorkspaceManager = documentWorkspaceManager;
			EventAggregator = eventAggregator;
			ImportExportService = importExportService;
			MessageBoxService = messageBoxService;
			FindReplaceService = findReplaceService;
			ProgressDisplayService = progressDisplayService;
			WorkspaceFileManager = workspaceFileManager;
			FileSystemBrowser = fileSystemBrowser;
			Logger = logger;
			// The collection is created once and not reassigned in this class, so bindings learn
			// of later items through the collection's own change events.
			StatusBarItems = new ObservableCollection<StatusBarItemViewModel>();
		}

		public ObservableCollection<StatusBarItemViewModel> StatusBarItems { get; private set; }

		/// <summary>
		/// The setter raises no PropertyChanged, so a derived workspace should assign the command
		/// during construction; a view that is already bound would not see a later assignment.
		/// </summary>
		public ICommand FileSaveAsCommand { get; protected set; }

		protected IDocumentWorkspaceManager DocumentWorkspaceManager { get; private set; }

		protected IEventAggregator EventAggregator { get; private set; }

		protected IFileImportExportService ImportExportService { get; private set; }

		protected IMessageBoxService MessageBoxService { get; private set; }

		protected IFindReplaceService FindReplaceService { get; private set; }

		protected IProgressDisplaySessionFactory ProgressDisplayService { get; private set; }

		protected IWorkspaceFileManager WorkspaceFileManager { get; private set; }

		protected IFileSystemBrowser FileSystemBrowser { get; private set; }

		protected ILoggerFacade Logger { get; private set; }
	}
}
