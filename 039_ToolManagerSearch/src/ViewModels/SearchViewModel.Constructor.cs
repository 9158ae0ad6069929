/*
 * Builds the search view model. It stores the injected services and the starting criteria, gives
 * every collection and text field an empty starting value, and makes sure the extensions' config
 * folder exists for the recent-databases file. It also binds each command to its handler and
 * guard. The optional logger, the user database and the preview window are taken from the Unity
 * container instead of from parameters. Only after all of that does it call the six loading steps,
 * in a fixed order.
 */
namespace ToolManager.Search.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Windows;

    using ActiproSoftware.Windows.Controls.Ribbon.Controls;
    using ActiproSoftware.Windows.DocumentManagement;

    using Prism.Events;
    using Prism.Logging;

    using QualeRa.Infrastructure;
    using QualeRa.Infrastructure.Commands;
    using QualeRa.Infrastructure.Services;
    using QualeRa.Infrastructure.Services.ApplicationOptions;
    using QualeRa.Infrastructure.Services.FileSystem;
    using QualeRa.Infrastructure.Services.Help;

    using ToolManager.Database.Models;
    using ToolManager.Database.ProfileUtilities;
    using ToolManager.Database.Resources;
    using ToolManager.Database.Services;
    using ToolManager.Database.Services.CatalogDataManager;
    using ToolManager.Search.Resources;
    using ToolManager.Shared.ViewModels;

    using Unity;

    using ViewModelBase = QualeRa.Infrastructure.ViewModels.ViewModelBase;

    public partial class SearchViewModel
    {
        /// <summary>
        /// Name of the file, in the extensions' config folder, that keeps the search's recent
        /// databases between sessions.
        /// </summary>
        private const string RecentDocumentsFileName = "ToolManagerSearchRecentDocuments.xml";

        /// <summary>
        /// Builds the search over the given services. isoValue and toolDia (-1 for none) are the
        /// cutting-data criteria a modal search starts with; databaseSuggestion is opened when the
        /// view has loaded. The user's saved searches come from the container's UserDatabase, the
        /// hover preview from its PreviewWindowViewModel.
        /// </summary>
        public SearchViewModel(
            DatabaseDocumentType documentType,
            IDatabaseManager databaseManager,
            IUnityContainer container,
            IEventAggregator eventAggregator,
            IApplicationOptionsManager optionsManager,
            IHelpBrowser helpBrowser,
            IMessageBoxService messageBox,
            IFileSystemBrowser fileSystemBrowser,
            IAssemblyItemViewModelFactory viewModelFactory,
            IToolTypeFactory toolTypeFactory,
            IDefaultDatabaseManager defaultDatabaseManager,
            ICatalogDataManager catalogDataManager,
            IProfileBuilder profileBuilder,
            short isoValue,
            double toolDia,
            bool isModal,
            string databaseSuggestion)
        {
            // Each service is stored before the loading calls at the end of the constructor, which
            // run on this same instance.
            this.DatabaseManager = databaseManager;
            this.EventAggregator = eventAggregator;
            this.OptionsManager = optionsManager;
            this.MessageBox = messageBox;
            this.FileSystemBrowserService = fileSystemBrowser;
            this.ViewModelFactory = viewModelFactory;
            this.ToolTypeFactory = toolTypeFactory;
            this.DefaultDatabaseManager = defaultDatabaseManager;
            this.CatalogDataManager = catalogDataManager;
            this.ProfileBuilder = profileBuilder;
            // Logger is null when the container has no ILoggerFacade registered, so any use of it
            // must check for null first.
            this.Logger = container.IsRegistered<ILoggerFacade>() ? container.Resolve<ILoggerFacade>() : null;
            this.helpBrowser = helpBrowser;

            this.docType = documentType;
            this.isoValue = isoValue;
            this.toolDia = toolDia;
            this.isModal = isModal;
            this.databaseSuggestion = databaseSuggestion;

            // Resolved from the container rather than passed in; Unity builds an unregistered
            // concrete type on demand, creating a new instance per resolve unless a lifetime is
            // registered.
            this.userDatabase = container.Resolve<UserDatabase>();
            this.PreviewWindow = container.Resolve<PreviewWindowViewModel>();

            // Every collection starts empty, never null, so bindings and the loading calls below
            // can enumerate them at once.
            this.BindingData = new ObservableCollection<ViewModelBase>();
            this.searchGridBinding = new ObservableCollection<SearchCriterion>();
            this.priorGridBinding = new ObservableCollection<SearchCriterion>();
            this.recentSearchButtons = new ObservableCollection<object>();
            // These are zero-length arrays of criteria lists, so loops over recent, favourite and
            // default searches run no times until the lists are loaded.
            this.recentSearchData = new ObservableCollection<SearchCriterion>[0];
            this.favoriteSearchData = new ObservableCollection<SearchCriterion>[0];
            this.defaultSearchData = new ObservableCollection<SearchCriterion>[0];
            this.recentSearchList = new Dictionary<string, string>();
            this.favoriteSearchList = new Dictionary<string, string>();
            this.defaultSearchList = new Dictionary<string, string>();
            this.fieldList = new Dictionary<SearchFieldData, string>();
            // Text fields start as string.Empty, so bound text shows blank rather than null.
            this.newFavoriteNameProperty = string.Empty;
            this.databaseName = string.Empty;
            this.resultsNumber = string.Empty;
            // Hidden, not Collapsed, keeps the progress bar's layout space while no search runs.
            this.progressBarVisibility = Visibility.Hidden;
            this.title = SearchViewModelStrings.SearchMessageTitle;

            // CreateDirectory makes the folder and any missing parents and does nothing if the
            // folder exists, so the recent-documents file can be read and written under it.
            Directory.CreateDirectory(MastercamSettings.RunningExtensionsConfigFolder);
            this.recentDocumentsFilePath = Path.Combine(MastercamSettings.RunningExtensionsConfigFolder, RecentDocumentsFileName);
            // The menu is given this same manager instance, so it lists whatever documents the
            // manager holds.
            this.recentDocumentManager = new RecentDocumentManager();
            this.recentDocumentMenu = new RecentDocumentMenu { RecentDocumentManager = this.recentDocumentManager };

            // Each command pairs a handler with an optional guard. Guards are asked again only
            // when a command raises CanExecuteChanged, and SearchDialog does this for all of them
            // when the database name, progress bar, last selection or document type changes.
            this.SearchDialogHelpCommand = new DelegateCommand(this.ShowHelp);
            this.SearchCommand = new DelegateCommand(this.StartSearch, this.CanSearch);
            // The open-file and open-database commands share one handler, and both are blocked
            // while a search runs.
            this.OpenFileCommand = new DelegateCommand(this.OpenNewDatabase, () => !this.IsSearching);
            this.OpenDatabaseCommand = new DelegateCommand(this.OpenNewDatabase, () => !this.IsSearching);
            this.CloseFileCommand = new DelegateCommand(this.CloseDatabase, this.CanSearch);
            this.AddSearchCriteriaCommand = new DelegateCommand(this.AddSearchCriteria);
            this.AcceptSelectedItemCommand = new DelegateCommand(this.AcceptAndClose, this.CanAcceptAndClose);
            this.AddFavoriteCommand = new DelegateCommand(this.MakeFavorite);
            this.ScopeChangedCommand = new DelegateCommand<string>(this.ResetSearch, this.CanSelectScope);
            this.RecentSearchCommand = new DelegateCommand<object>(this.ExecuteRecentSearch);
            this.FavoriteSearchCommand = new DelegateCommand<object>(this.ExecuteFavoriteSearch);
            this.DefaultSearchCommand = new DelegateCommand<object>(this.ExecuteDefaultSearch);
            this.ClearRecentsCommand = new DelegateCommand(this.ClearRecentSearches);
            this.ToolManagerCopyCommand = new DelegateCommand(this.OnToolManagerCopyCommand, this.CanToolManagerCopyCommand);

            // Runs last, after every field, path and command above is set.
            this.RegisterDatabaseOpenCommand();
            this.LoadRecentDocumentsMenu();
            this.CheckIfNewSearchCriteriaNeeded();
            this.RefreshRecentSearchList();
            this.GetFavoriteSearchList();
            this.GetDefaultSearchList();
        }

        /// <summary>
        /// Private setter: only this class can replace the logger after construction.
        /// </summary>
        protected ILoggerFacade Logger { get; private set; }
    }
}
