/*
 * Opens the tool search window over a tool database file, either modeless or as a blocking dialog.
 * Both Show and ShowDialog first resolve the database path through GetDatabaseString. That call
 * may open a file browser before any window appears. They then build a SearchViewModel from the
 * injected services and hand it to a SearchDialog as its DataContext. Only ShowDialog passes
 * caller filters and an owner window handle, and only it reads a result back from the view model
 * after the window closes.
 */
using System;
using System.Linq;
using System.IO;
using Unity;
using Prism.Events;
using ToolManagerDSC = ToolManager.Shared.Models;
using ToolManager.Shared.Models;
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using QualeRa.Infrastructure.Services.FileSystem;
using QualeRa.Infrastructure.Services.Help;
using ResourcesDatabase = ToolManager.Database.Resources;
using ToolManager.Database;
using ToolManager.Database.Services;
using ToolManager.Database.ImportExport;
using ToolManager.Database.ProfileUtilities;
using ToolManager.Database.Services.CatalogDataManager;
using ToolManager.Search.ViewModels;
using ToolManager.Search.Views;

namespace ToolManager.Search.Services
{
    public class SearchDialogService : ISearchDialogService
    {
        /// <summary>
        /// Stores each injected service so that every SearchViewModel created later receives the
        /// same instances.
        /// </summary>
        public SearchDialogService
        (IUnityContainer container, IEventAggregator eventAggregator, IApplicationOptionsManager optionsManager, IHelpBrowser helpBrowser, IFileSystemBrowser fileSystemBrowser, IMessageBoxService messageBoxService, IDatabaseManager databaseManager, IAssemblyItemViewModelFactory assemblyItemViewModelFactory, IToolTypeFactory toolTypeFactory, IDefaultDatabaseManager defaultDatabaseManager, ICatalogDataManager catalogDataManager)
        {
            UnityContainer = container;
            EventAggregator = eventAggregator;
            OptionsManager = optionsManager;
            HelpBrowser = helpBrowser;
            FileSystemBrowser = fileSystemBrowser;
            MessageBox = messageBoxService;
            DatabaseManager = databaseManager;
            ViewModelFactory = assemblyItemViewModelFactory;
            ToolTypeFactory = toolTypeFactory;
            DefaultDatabaseManager = defaultDatabaseManager;
            CatalogDataManager = catalogDataManager;
        }

        #region Properties
        protected IDefaultDatabaseManager DefaultDatabaseManager { get; private set; }
        protected ICatalogDataManager CatalogDataManager { get; set; }
        /// <summary>
        /// Not assigned by the constructor; whatever value it holds is passed on to each
        /// SearchViewModel.
        /// </summary>
        protected IProfileBuilder ProfileBuilder { get; set; }

        // IUnityContainer
        protected IUnityContainer UnityContainer { get; private set; }

        // IEventAggregator - events
        protected IEventAggregator EventAggregator { get; private set; }

        // IApplicationOptionsManager
        protected IApplicationOptionsManager OptionsManager { get; private set; }

        // IHelpBrowser service
        protected IHelpBrowser HelpBrowser { get; private set; }

        // IMessageBoxService manager
        protected IMessageBoxService MessageBox { get; private set; }

        // IFileSystemBrowser service
        protected IFileSystemBrowser FileSystemBrowser { get; private set; }

        // IDatabaseManager service
        protected IDatabaseManager DatabaseManager { get; private set; }

        protected IAssemblyItemViewModelFactory ViewModelFactory { get; private set; }
        protected IToolTypeFactory ToolTypeFactory { get; private set; }
        #endregion

        /// <summary>
        /// Returns a usable .tooldb path, asking the user to pick one when the given name is
        /// unusable; returns null when the user cancels or picks nothing that exists.
        /// </summary>
        private string GetDatabaseString(string databaseName)
        {
            // file exists and ends with tooldb then this is the database we should be using
            if (databaseName != null && File.Exists(databaseName) && databaseName.EndsWith(".tooldb", StringComparison.CurrentCultureIgnoreCase))
            {
                return databaseName;
            }

            // We didn't specify a filename, or it did not exist, so we need to prompt the user to browse to the database
            var databaseFormat = new ToolDatabaseFileFormat();
            // The filter limits the browser to the tool database format's own name and extensions.
            FileFilter fileFilter = new FileFilter(databaseFormat.Name, databaseFormat.Extensions);

            BrowseFileOpenOptions fileOpenOptions = new BrowseFileOpenOptions();
            fileOpenOptions.Filters.Add(fileFilter);
            // Single selection lets the code below take the first file as the only one.
            fileOpenOptions.AllowMultiple = false;
            fileOpenOptions.InitialDirectory = MastercamSettings.SharedFolder;

            BrowseFileOpenResult result = FileSystemBrowser.BrowseFileOpen(fileOpenOptions);

            // A null result is how the browser reports a cancelled dialog, so nothing further is
            // checked.
            if (result == null)
            {   // Cancelled
                return null;
            }
            // Any() guards First() against an empty selection, and the file is checked for
            // existence again before it is returned.
            if (result.Files.Any() && File.Exists(result.Files.First()))
            {
                return result.Files.First(); // should only be one anyway
            }
            return null;
        }
        #region Show methods
        /// <summary>
        /// Opens the search window without blocking and discards any selection; the database path
        /// comes from GetDatabaseString, which may prompt first.
        /// </summary>
        public void Show(ResourcesDatabase.DatabaseDocumentType documentType = ResourcesDatabase.DatabaseDocumentType.tldoc, string databaseName = null)
        {
            SearchViewModel viewModel = new(
                documentType,
                DatabaseManager,
                UnityContainer,
                EventAggregator,
                OptionsManager,
                HelpBrowser,
                MessageBox,
                FileSystemBrowser,
                ViewModelFactory,
                ToolTypeFactory,
                DefaultDatabaseManager,
                CatalogDataManager,
                ProfileBuilder,
                -1,
                -1,
                false,
                GetDatabaseString(databaseName));
            // IntPtr.Zero gives the window no owner, and Show returns at once, leaving the view
            // model alive only through the window.
            SearchDialog srch = new(System.IntPtr.Zero) { DataContext = viewModel };
            srch.Show();
        }
        /// <summary>
        /// Runs the search as a modal window owned by parent, passing the ISO group and diameter
        /// through to the view model.
        /// </summary>
        public ServiceReturnObject ShowDialog(ResourcesDatabase.DatabaseDocumentType documentType = ResourcesDatabase.DatabaseDocumentType.tldoc, string databaseName = null, short isoGroupValue = -1, double toolDiameter = -1, System.IntPtr parent = default)
        {
            SearchViewModel viewModel = new(
                documentType,
                DatabaseManager,
                UnityContainer,
                EventAggregator,
                OptionsManager,
                HelpBrowser,
                MessageBox,
                FileSystemBrowser,
                ViewModelFactory,
                ToolTypeFactory,
                DefaultDatabaseManager,
                CatalogDataManager,
                ProfileBuilder,
                isoGroupValue,
                toolDiameter,
                true,
                GetDatabaseString(databaseName));
            SearchDialog srch = new(parent) { DataContext = viewModel };
            // ShowDialog blocks until the window closes, so SearchDialogResult is read only after
            // the user has finished.
            srch.ShowDialog();

            return viewModel.SearchDialogResult;
        }
        #endregion
    }
}
