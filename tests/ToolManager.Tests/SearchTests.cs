/*
 * Builds the modal cut-param search over an in-memory database of three records and runs it on the
 * WPF dispatcher thread. It waits for the background search by watching ProgressBarVisibility go
 * visible and then hidden. It checks that a 12 mm tool in group P finds only "Steel 10-20", that
 * accepting it returns that record's speed and feed, and that recent searches keep one entry per
 * distinct query, newest first.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using Prism.Events;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using ToolManager.Database.ProfileUtilities;
using ToolManager.Database.Resources;
using ToolManager.Database.Services;
using ToolManager.Database.ToolDatabase;
using ToolManager.Database.ViewModels;
using ToolManager.Search.ViewModels;
using ToolManager.Shared.Models;
using Unity;
using Xunit;

namespace ToolManager.Tests
{
	/// <summary>
	/// The modal cutting-data search as the search dialog service builds it (a 12 mm tool in ISO
	/// group P), over an in-memory database of three cutting-data records.
	/// </summary>
	public class SearchTests
	{
		private static SearchViewModel CreateCutParamSearch(string databasePath)
		{
			// Creates an empty file at the path given to the database, the same path the view
			// model receives below.
			File.WriteAllText(databasePath, string.Empty);
			var database = new InMemoryToolDatabase(databasePath);
			// Only this record fits. "Steel 2-8" ends at 8 mm, below 12, and "Aluminium 10-20" is
			// in group N.
			database.CutParams.Add(new TlCutParam { Name = "Steel 10-20", MinDiameter = 10, MaxDiameter = 20, ISOGroup = (short)ISOGroupValueList.P, CutSpeed = 180, FPT = 0.08 });
			database.CutParams.Add(new TlCutParam { Name = "Steel 2-8", MinDiameter = 2, MaxDiameter = 8, ISOGroup = (short)ISOGroupValueList.P, CutSpeed = 150, FPT = 0.04 });
			database.CutParams.Add(new TlCutParam { Name = "Aluminium 10-20", MinDiameter = 10, MaxDiameter = 20, ISOGroup = (short)ISOGroupValueList.N, CutSpeed = 600, FPT = 0.1 });
			ToolDatabaseStore.Add(database);

			var container = new UnityContainer();
			var eventAggregator = new EventAggregator();
			var optionsManager = new ApplicationOptionsManager(eventAggregator);
			container.RegisterInstance<IEventAggregator>(eventAggregator);
			container.RegisterInstance<IApplicationOptionsManager>(optionsManager);
			container.RegisterInstance(new UserDatabase());
			container.RegisterType<IToolProfileGenerator, ToolProfileGenerator>();
			container.RegisterType<IHolderProfileGenerator, HolderProfileGenerator>();
			container.RegisterType<IAssemblyProfileGenerator, AssemblyProfileGenerator>();

			// The final arguments pass the search presets: ISO group P, diameter 12.0, true, and
			// the database path.
			var viewModel = new SearchViewModel(DatabaseDocumentType.CutParams, new DatabaseManager(), container, eventAggregator, optionsManager,
				null, null, null, new AssemblyItemViewModelFactory(), new ToolTypeFactory(), new DefaultDatabaseManager(), null, null,
				(short)ISOGroupValueList.P, 12.0, true, databasePath);
			// Sets up the search grid. The assert on its three fields relies on this call.
			viewModel.SearchLoaded();
			return viewModel;
		}

		/// <summary>
		/// Runs the search command and waits until the search thread has put back its results.
		/// </summary>
		private static void Search(SearchViewModel viewModel)
		{
			using (var done = new ManualResetEventSlim())
			{
				// Only a hide that follows a show means the search finished. A hide before the
				// start would otherwise release the wait too early.
				var started = false;
				System.ComponentModel.PropertyChangedEventHandler handler = (sender, e) =>
				{
					if (e.PropertyName == nameof(SearchViewModel.ProgressBarVisibility))
					{
						if (viewModel.ProgressBarVisibility == Visibility.Visible)
						{
							started = true;
						}
						else if (started)
						{
							done.Set();
						}
					}
				};

				viewModel.PropertyChanged += handler;
				try
				{
					// The command runs on the dispatcher thread, because the view model is bound
					// to WPF. The search itself then runs on another thread.
					WpfDispatcherThread.Invoke(() => viewModel.SearchCommand.Execute(null));
					// The wait is capped at 20 seconds, so a search that never finishes fails the
					// test instead of hanging it.
					Assert.True(done.Wait(TimeSpan.FromSeconds(20)), "The search did not finish.");
					// Lets the last result update the search thread queued run first.
					WpfDispatcherThread.Invoke(() => { });
				}
				finally
				{
					// Removing the handler keeps a later property change from calling Set on the
					// disposed event.
					viewModel.PropertyChanged -= handler;
				}
			}
		}

		[Fact]
		public void ModalCutParamSearchFindsTheRecordForTheDiameterAndGroupAndReturnsIt()
		{
			var path = Path.Combine(Path.GetTempPath(), "toolmanager-search-" + Guid.NewGuid().ToString("N") + ".tooldb");
			// The view model is created on the dispatcher thread, where all its later calls are
			// made.
			var viewModel = WpfDispatcherThread.Invoke(() => CreateCutParamSearch(path));

			Assert.Equal(new[] { "MaxDiameter", "MinDiameter", "ISOGroup" }, viewModel.SearchGridBinding.Select(c => c.SearchItem.FieldName));
			Search(viewModel);

			var found = Assert.Single(viewModel.BindingData);
			// The one hit is "Steel 10-20", the only record spanning 12 mm in group P.
			Assert.Equal("Steel 10-20", ((TlCutParamViewModel)found).Name);

			WpfDispatcherThread.Invoke(() =>
			{
				// Accepting uses LastSelected, so it must be set first.
				viewModel.LastSelected = found;
				viewModel.AcceptSelectedItemCommand.Execute(null);
			});
			var result = Assert.IsType<CutParamServiceReturn>(viewModel.SearchDialogResult);
			Assert.Equal(ReturnObjectType.CutparamReturn, result.ServiceReturnObjectType);
			// The dialog result copies CutSpeed 180 and FPT 0.08 from the selected record.
			Assert.Equal(180, result.CutSpeed);
			Assert.Equal(0.08, result.FeedPerTooth);
		}

		[Fact]
		public void ARepeatedSearchIsKeptOnceAndAChangedOneBecomesTheNewestRecentSearch()
		{
			var path = Path.Combine(Path.GetTempPath(), "toolmanager-search-" + Guid.NewGuid().ToString("N") + ".tooldb");
			var viewModel = WpfDispatcherThread.Invoke(() => CreateCutParamSearch(path));

			Search(viewModel);
			// The same criteria run twice leave one recent entry.
			Search(viewModel);
			Assert.Single(viewModel.RecentSearchList);

			// The first grid field is MaxDiameter. Changing it from 12 to 15 makes the query new.
			WpfDispatcherThread.Invoke(() => viewModel.SearchGridBinding[0].SearchValue = "15");
			Search(viewModel);

			Assert.Equal(2, viewModel.RecentSearchList.Count);
			// Keys are strings. "0" holds the newest search and "1" the older one.
			Assert.Contains("MaxDiameter >= 15", viewModel.RecentSearchList["0"]);
			Assert.Contains("MaxDiameter >= 12", viewModel.RecentSearchList["1"]);
		}
	}
}
