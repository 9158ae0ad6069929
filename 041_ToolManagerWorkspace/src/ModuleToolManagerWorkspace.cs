/*
 * Sets up the Tool Manager workspace when the module loads. The constructor only stores services
 * and sets the help topic, while Initialize does the work in a fixed order: it registers the
 * workspace view model, adjusts the thread culture and merges resources. It then builds the
 * workspace view and its ribbon, and adds the tool windows, status bar items, start page and two
 * help labels. RegisterTypes must run before the view model is resolved, because the F5 binding
 * casts the resolved base type to ToolManagerWorkspaceViewModel.
 */
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Unity;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using QualeRa.Infrastructure.Services.FindReplace;
using QualeRa.Infrastructure.Services.ProgressDisplay;
using QualeRa.Infrastructure.Services.WorkspaceManagement;
using QualeRa.Infrastructure.Services.FileSystem;
using QualeRa.ImportExport;
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Views;
using QualeRa.Infrastructure.ViewModels;
using Prism.Events;
using Prism.Logging;
using Prism.Modularity;
using Prism.Regions;
using ToolManager.Database.Services;
using ToolManager.Workspace.Resources;
using ToolManager.Workspace.ViewModels;
using ToolManager.Workspace.Views;

namespace ToolManager.Workspace
{
	public class ModuleToolManagerWorkspace : IModule
	{
		#region Private Members

		private readonly IUnityContainer container;
		private IRegionManager regionManager;
		private ILoggerFacade logger;
		private IDocumentWorkspaceManager documentWorkspaceManager;
		/// <summary>
		/// Kept in a field so the switcher created in Initialize stays referenced for the module's
		/// lifetime.
		/// </summary>
		private RibbonSwitcher ribbonSwitcher;

		#endregion

		#region Constructor

		public ModuleToolManagerWorkspace(IUnityContainer container, IRegionManager regionManager, ILoggerFacade logger, IDocumentWorkspaceManager documentWorkspaceManager, IApplicationOptionsManager optionsManager)
		{
			this.container = container;
			this.regionManager = regionManager;
			this.logger = logger;
			this.documentWorkspaceManager = documentWorkspaceManager;
			optionsManager.HelpTopicId = 10735;
		}

		#endregion

		public string ModuleName
		{
			get { return "ToolManagerWorkspaceModule"; }
		}

		public static void RegisterTypes(IUnityContainer container)
		{
			// Resolving the concrete type and registering that object as the
			// DocumentWorkspaceViewModel instance makes every later resolve of the base type
			// return this same view model.
			ToolManagerWorkspaceViewModel workspace = container.Resolve<ToolManagerWorkspaceViewModel>();
			container.RegisterInstance<DocumentWorkspaceViewModel>(workspace);
		}
		
		public void Initialize()
		{
			RegisterTypes(container);

			// If the current locale cannot be created, fall back to en-US.
			CultureInfo culture;
			try{
				 // A culture built from the LCID is a new writable object; the current culture can
				 // be read-only, and assigning NumberFormat below would then throw.
				 culture = new CultureInfo(Thread.CurrentThread.CurrentCulture.LCID);
			} catch (CultureNotFoundException ex){
				logger.Log(ex.Message, Category.Exception, Priority.Low);
				culture = new CultureInfo("en-US");
			}
			// A new NumberFormatInfo is culture-independent, so numbers on this thread use a dot
			// as the decimal separator on every machine, while the other culture settings still
			// follow the locale.
			culture.NumberFormat = new NumberFormatInfo();
			Thread.CurrentThread.CurrentCulture = culture;

			ShellHelper.InjectResourceForApplicationNameWithVersion("Tool Manager");

			Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary
			{
				Source = new System.Uri("pack://application:,,,/ToolManager.Workspace;component/Resources/Resources.xaml")
			});

			// Create workspace view
			DocumentWorkspaceView workspaceView = container.Resolve<DocumentWorkspaceView>();
			// Returns the instance registered by RegisterTypes, which is why RegisterTypes runs
			// first.
			DocumentWorkspaceViewModel workspaceViewModel = container.Resolve<DocumentWorkspaceViewModel>();
			workspaceView.DataContext = workspaceViewModel;

			IRegion ribbonRegion = regionManager.Regions["RibbonRegion"];
			var ribbon = new RibbonView();
			// The as-cast gives null unless the registered instance is a
			// ToolManagerWorkspaceViewModel, so this line depends on that registration; F5 then
			// runs RefreshDatabaseCommand while focus is inside the workspace view.
			var refreshDatabaseCommand = new KeyBinding((workspaceViewModel as ToolManagerWorkspaceViewModel).RefreshDatabaseCommand, new KeyGesture(Key.F5));
			workspaceView.InputBindings.Add(refreshDatabaseCommand);
			this.ribbonSwitcher = new RibbonSwitcher(ribbon, ribbonRegion, workspaceView, workspaceViewModel);
			regionManager.Regions["WorkspaceRegion"].Add(workspaceView);

			// Add tool windows
			var propertiesToolItem = new PropertyGridToolItemViewModel();
			// The properties window shows the workspace view model itself as its content.
			propertiesToolItem.Content = workspaceViewModel;
			documentWorkspaceManager.ToolItems.Add(propertiesToolItem);
			
			documentWorkspaceManager.ToolItems.Add(this.container.Resolve<FindReplaceToolItemViewModel>());
			
			var statusBarMessage = this.container.Resolve<StatusBarMessageViewModel>();
			statusBarMessage.Column = 0;
			workspaceViewModel.StatusBarItems.Add(statusBarMessage);

			var statusBarProgress = this.container.Resolve<StatusBarProgressViewModel>();
			statusBarProgress.Column = 1;
			workspaceViewModel.StatusBarItems.Add(statusBarProgress);

			var statusBarScale = this.container.Resolve<StatusBarDocumentScaleViewModel>();
			statusBarScale.Column = 3;
			workspaceViewModel.StatusBarItems.Add(statusBarScale);

			// Set the start page
			var startPage = this.container.Resolve<StartPageViewModel>();
			documentWorkspaceManager.SetStartPage(startPage);

			// ResourceDictionary.Add throws on a key that is already present, so Initialize must
			// not run twice in one application.
			Application.Current.Resources.Add("ApplicationHelpBackstageAboutSeparator_Label", ApplicationMenuXaml.ApplicationHelpBackstageAboutSeparator_Label);
			Application.Current.Resources.Add("ApplicationHelpBackstageHelpButton_Label", ApplicationMenuXaml.ApplicationHelpBackstageHelpButton_Label);
		}
	}
}
