using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Prism.Modularity;
using Prism.Regions;
using QualeRa.Infrastructure.Services;
using ToolManager.Database.Resources;
using ToolManager.Search.Services;
using ToolManager.Search.ViewModels;
using ToolManager.Search.Views;
using ToolManager.Shared.Models;
using ToolManager.Workspace;
using Unity;

namespace ToolManagerHost
{
	/// <summary>
	/// The parts of the host that need WPF: the application, the module's views in the regions,
	/// and the search window, which this host fills in and accepts in place of a user.
	/// </summary>
	internal static class WpfHost
	{
		public static void CreateApplication(IUnityContainer container)
		{
			new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
			container.RegisterInstance<IMessageBoxService>(new ConsoleMessageBoxService());
		}

		public static void LoadWorkspaceModule(IUnityContainer container, IRegionManager regionManager)
		{
			var catalog = new ModuleCatalog().AddModule(typeof(ModuleToolManagerWorkspace));
			new ModuleManager(catalog, type => container.Resolve(type)).Run();

			foreach (var region in regionManager.Regions)
			{
				Console.WriteLine("  region {0}: {1}", region.Name, string.Join(", ", region.Views.Select(v => v.GetType().Name)));
			}
		}

		/// <summary>
		/// Opens the modal cutting-data search for a tool of the given diameter and ISO group;
		/// when the window has loaded, searches, picks the first result and accepts it.
		/// </summary>
		public static ServiceReturnObject SearchCutParams(IUnityContainer container, string databasePath, short isoGroup, double diameter)
		{
			EventManager.RegisterClassHandler(typeof(SearchDialog), FrameworkElement.LoadedEvent, new RoutedEventHandler(OnSearchDialogLoaded));
			var searchDialogService = container.Resolve<SearchDialogService>();
			return searchDialogService.ShowDialog(DatabaseDocumentType.CutParams, databasePath, isoGroup, diameter);
		}

		private static void OnSearchDialogLoaded(object sender, RoutedEventArgs e)
		{
			var dialog = (Window)sender;

			// Runs after the dialog's own Loaded handler has opened the database and built the criteria.
			dialog.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
			{
				var viewModel = (SearchViewModel)dialog.DataContext;
				Console.WriteLine("  {0}", viewModel.DatabaseName);
				Console.WriteLine("  criteria: {0}", string.Join("; ", viewModel.SearchGridBinding.Select(c => c.ToString())));

				var started = false;
				viewModel.PropertyChanged += (s, args) =>
				{
					if (args.PropertyName != nameof(SearchViewModel.ProgressBarVisibility))
					{
						return;
					}

					if (viewModel.ProgressBarVisibility == Visibility.Visible)
					{
						started = true;
					}
					else if (started)
					{
						started = false;
						dialog.Dispatcher.BeginInvoke(new Action(() =>
						{
							Console.WriteLine("  {0}", viewModel.ResultsNumber);
							viewModel.LastSelected = viewModel.BindingData.FirstOrDefault();
							viewModel.AcceptSelectedItemCommand.Execute(null);
						}));
					}
				};

				viewModel.SearchCommand.Execute(null);
			}));
		}

		private sealed class ConsoleMessageBoxService : IMessageBoxService
		{
			public MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
			{
				Console.WriteLine("  message [{0}]: {1}", caption, messageBoxText);
				return MessageBoxResult.OK;
			}
		}
	}
}
