/*
 * Runs the host in a single pass. CreateSampleDatabase writes an empty file and stores an
 * in-memory database under its path, and RegisterServices fills the Unity container. Main then
 * tries to start WPF; if the WPF assemblies fail to load, it only registers the workspace module's
 * types. The workspace view model taken from the container publishes through the shared
 * EventAggregator, so Main subscribes before it drives the commands. RegisterServices returns the
 * DatabaseManager that the container hands out as IDatabaseManager, so the ToolDatabase that Main
 * sets on it is the one every resolver sees.
 */
using System;
using System.IO;
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using QualeRa.ImportExport;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using QualeRa.Infrastructure.Services.FileSystem;
using QualeRa.Infrastructure.Services.FindReplace;
using QualeRa.Infrastructure.Services.Help;
using QualeRa.Infrastructure.Services.ProgressDisplay;
using QualeRa.Infrastructure.Services.WorkspaceManagement;
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Database.ProfileUtilities;
using ToolManager.Database.Resources;
using ToolManager.Database.Services;
using ToolManager.Database.Services.CatalogDataManager;
using ToolManager.Database.ToolDatabase;
using ToolManager.Events;
using ToolManager.Workspace;
using ToolManager.Workspace.ViewModels;
using Unity;

namespace ToolManagerHost
{
	/// <summary>
	/// Plays the tool manager's host: registers the services, adds the regions RibbonRegion and
	/// WorkspaceRegion, loads the workspace module into them, drives the workspace commands and
	/// prints the events they publish, then runs the modal cutting-data search through
	/// SearchDialogService on an in-memory database and prints the object it returns.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static int Main()
		{
			// The database comes first because RegisterServices gives its path to
			// PresetFileSystemBrowser.
			var databasePath = CreateSampleDatabase();
			var container = new UnityContainer();
			var regionManager = new RegionManager();
			regionManager.Regions.Add(new Region { Name = "RibbonRegion" });
			regionManager.Regions.Add(new Region { Name = "WorkspaceRegion" });
			// The returned object is the registered IDatabaseManager, which Main keeps so it can
			// assign the database later, after the no-database check.
			var databaseManager = RegisterServices(container, regionManager, databasePath);

			Console.WriteLine("Host: regions RibbonRegion and WorkspaceRegion, sample database {0}", Path.GetFileName(databasePath));

			// This flag later decides both how the module is loaded and whether the search runs.
			var wpf = true;
			try
			{
				// The WPF calls live in WpfHost, so a missing WPF assembly fails when this call is
				// compiled and not when Main is. The exception filter catches only
				// FileNotFoundException and TypeLoadException and lets other failures propagate.
				WpfHost.CreateApplication(container);
			}
			catch (Exception e) when (e is FileNotFoundException || e is TypeLoadException)
			{
				wpf = false;
				// Only the first line of the exception message is printed, so a multi-line loader
				// message shows as one line.
				Console.WriteLine("WPF is not available here ({0}): the module's views and the search window are not built.", e.Message.Split('\n')[0]);
				// Without WPF there is no message box to show.
				container.RegisterFactory<IMessageBoxService>(c => null);
			}

			Console.WriteLine("041 workspace module");
			if (wpf)
			{
				WpfHost.LoadWorkspaceModule(container, regionManager);
			}
			else
			{
				// The module's registration step runs without WPF; Initialize builds the views.
				ModuleToolManagerWorkspace.RegisterTypes(container);
				Console.WriteLine("  registered the workspace view model (views need WPF)");
			}

			// The cast throws InvalidCastException if the container resolves
			// DocumentWorkspaceViewModel to any other type.
			var workspace = (ToolManagerWorkspaceViewModel)container.Resolve<DocumentWorkspaceViewModel>();
			var events = container.Resolve<IEventAggregator>();
			// Prism events reach only the subscribers present when they are published, so these
			// handlers must be attached before the commands below run.
			events.GetEvent<InsertRecordEvent>().Subscribe(args => Console.WriteLine("  published InsertRecordEvent, Type = {0}", args.Type));
			events.GetEvent<AddSearchPageEvent>().Subscribe(args => Console.WriteLine("  published AddSearchPageEvent"));
			events.GetEvent<RefreshDatabaseEvent>().Subscribe(args => Console.WriteLine("  published RefreshDatabaseEvent"));

			Console.WriteLine("  insert a holder with no database loaded: can execute = {0}", workspace.InsertRecordCommand.CanExecute("Holder"));
			// Opens the in-memory database that CreateSampleDatabase added under this same path.
			databaseManager.ToolDatabase = ToolDatabaseStore.Open(databasePath);
			workspace.InsertRecordCommand.Execute("Holder");
			workspace.AddSearchPageCommand.Execute(null);
			workspace.RefreshDatabaseCommand.Execute(null);

			Console.WriteLine("039 search: cutting data for a 12 mm tool in ISO group P");
			if (wpf)
			{
				// Among the three sample records, only "Steel, 10-20 mm" is in group P and has a
				// 10 to 20 diameter range that contains 12.
				var result = WpfHost.SearchCutParams(container, databasePath, (short)ISOGroupValueList.P, 12.0);
				PrintResult(result);
			}
			else
			{
				Console.WriteLine("  the search view model and window need WPF: not run here");
			}

			// Main returns 0 on every path that completes.
			return 0;
		}

		private static void PrintResult(ToolManager.Shared.Models.ServiceReturnObject result)
		{
			// Null and any other ServiceReturnObject type fall through to the else branch.
			if (result is ToolManager.Shared.Models.CutParamServiceReturn cutParams)
			{
				Console.WriteLine("  returned {0}: {1}, cutting speed {2}, feed per tooth {3}", result.GetType().Name, result.ServiceReturnObjectType, cutParams.CutSpeed, cutParams.FeedPerTooth);
			}
			else
			{
				// A null result prints "nothing"; any other result prints its type name.
				Console.WriteLine("  returned {0}", result == null ? "nothing" : result.GetType().Name);
			}
		}

		/// <summary>
		/// An empty .tooldb file whose records are kept in memory: three cutting-data records, a
		/// tool and a holder.
		/// </summary>
		private static string CreateSampleDatabase()
		{
			var folder = Path.Combine(Path.GetTempPath(), "ToolManagerHost");
			// CreateDirectory does nothing if the folder already exists, so repeated runs reuse
			// it.
			Directory.CreateDirectory(folder);
			var path = Path.Combine(folder, "sample.tooldb");
			// WriteAllText overwrites the file, so every run starts from an empty file; the
			// records below never reach the disk.
			File.WriteAllText(path, string.Empty);

			var database = new InMemoryToolDatabase(path);
			database.CutParams.Add(new TlCutParam { Name = "Steel, 10-20 mm", MinDiameter = 10, MaxDiameter = 20, ISOGroup = (short)ISOGroupValueList.P, CutSpeed = 180, FPT = 0.08 });
			database.CutParams.Add(new TlCutParam { Name = "Steel, 2-8 mm", MinDiameter = 2, MaxDiameter = 8, ISOGroup = (short)ISOGroupValueList.P, CutSpeed = 150, FPT = 0.04 });
			database.CutParams.Add(new TlCutParam { Name = "Aluminium, 10-20 mm", MinDiameter = 10, MaxDiameter = 20, ISOGroup = (short)ISOGroupValueList.N, CutSpeed = 600, FPT = 0.1 });
			database.Tools.Add(new TlToolMill { Name = "12 mm flat end mill", MCToolType = (int)ToolTypeList.Endmill, OverallDiameter = 12, OverallLength = 75, IsMetric = true });
			database.Holders.Add(new TlHolder { Name = "BT40 ER32", GaugeLength = 70, IsMetric = true });
			// After this call, Main reopens the same database by its path through
			// ToolDatabaseStore.Open.
			ToolDatabaseStore.Add(database);
			return path;
		}

		private static DatabaseManager RegisterServices(IUnityContainer container, IRegionManager regionManager, string databasePath)
		{
			var eventAggregator = new EventAggregator();
			var databaseManager = new DatabaseManager();
			// RegisterInstance shares one object across all resolves, while the RegisterType lines
			// below build a new object for each resolve.
			container.RegisterInstance<IRegionManager>(regionManager);
			container.RegisterInstance<IEventAggregator>(eventAggregator);
			container.RegisterInstance<ILoggerFacade>(new TextLogger());
			// The options manager receives the same aggregator the container hands out, so its
			// events reach the same subscribers.
			container.RegisterInstance<IApplicationOptionsManager>(new ApplicationOptionsManager(eventAggregator));
			container.RegisterInstance<IDocumentWorkspaceManager>(new DocumentWorkspaceManager());
			container.RegisterInstance<IDatabaseManager>(databaseManager);
			container.RegisterInstance(new UserDatabase());
			container.RegisterInstance<IHelpBrowser>(new ConsoleHelpBrowser());
			// Any file-open request answers with the sample database path.
			container.RegisterInstance<IFileSystemBrowser>(new PresetFileSystemBrowser(databasePath));
			container.RegisterInstance<IFindReplaceService>(new FindReplaceService());
			container.RegisterInstance<IProgressDisplaySessionFactory>(new ProgressDisplaySessionFactory());
			container.RegisterInstance<IWorkspaceFileManager>(new WorkspaceFileManager());
			// This host has no import/export service; the workspace only hands it to its base.
			container.RegisterFactory<IFileImportExportService>(c => null);
			container.RegisterType<IAssemblyItemViewModelFactory, AssemblyItemViewModelFactory>();
			container.RegisterType<IToolTypeFactory, ToolTypeFactory>();
			container.RegisterType<IDefaultDatabaseManager, DefaultDatabaseManager>();
			container.RegisterType<ICatalogDataManager, CatalogDataManager>();
			container.RegisterType<IToolProfileGenerator, ToolProfileGenerator>();
			container.RegisterType<IHolderProfileGenerator, HolderProfileGenerator>();
			container.RegisterType<IAssemblyProfileGenerator, AssemblyProfileGenerator>();
			return databaseManager;
		}
	}
}
