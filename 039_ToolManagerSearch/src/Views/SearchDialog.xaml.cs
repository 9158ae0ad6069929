using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using QualeRa.Infrastructure.Commands;
using ToolManager.Database.Models.ColumnLists;
using ToolManager.Search.ViewModels;

namespace ToolManager.Search.Views
{
	/// <summary>
	/// The search window. It tells its view model when it has loaded and closed, rebuilds the
	/// result columns when the scope or the database changes, passes the picked result on, and
	/// closes when the view model says so.
	/// </summary>
	public partial class SearchDialog : Window
	{
		public SearchDialog(IntPtr parent)
		{
			InitializeComponent();

			// A zero handle leaves the window without an owner.
			if (parent != IntPtr.Zero)
			{
				new WindowInteropHelper(this).Owner = parent;
			}

			DataContextChanged += OnDataContextChanged;
			Loaded += (sender, e) => ViewModel?.SearchLoaded();
			Closed += (sender, e) => ViewModel?.SearchClosed();
			ResultsGrid.SelectedItems.CollectionChanged += (sender, e) => OnResultSelectionChanged();
		}

		private SearchViewModel ViewModel => DataContext as SearchViewModel;

		private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.OldValue is SearchViewModel oldViewModel)
			{
				oldViewModel.PropertyChanged -= OnViewModelPropertyChanged;
			}

			if (e.NewValue is SearchViewModel newViewModel)
			{
				newViewModel.PropertyChanged += OnViewModelPropertyChanged;
				UpdateColumns();
			}
		}

		private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(SearchViewModel.SearchIsClosing):
					Close();
					break;
				case nameof(SearchViewModel.SearchScopeChanged):
				case nameof(SearchViewModel.InitializeDatabaseLists):
					UpdateColumns();
					break;
				case nameof(SearchViewModel.DatabaseName):
				case nameof(SearchViewModel.ProgressBarVisibility):
				case nameof(SearchViewModel.LastSelected):
				case nameof(SearchViewModel.DocType):
					// The commands' guards read the open database, the search state, the picked
					// result and the scope: the buttons ask them again.
					RefreshCommands();
					break;
			}
		}

		private void RefreshCommands()
		{
			foreach (var property in typeof(SearchViewModel).GetProperties())
			{
				if (typeof(ICommand).IsAssignableFrom(property.PropertyType))
				{
					switch (property.GetValue(ViewModel, null))
					{
						case DelegateCommand command:
							command.RaiseCanExecuteChanged();
							break;
						case DelegateCommand<string> command:
							command.RaiseCanExecuteChanged();
							break;
						case DelegateCommand<object> command:
							command.RaiseCanExecuteChanged();
							break;
					}
				}
			}
		}

		private void UpdateColumns()
		{
			var viewModel = ViewModel;
			viewModel.UpdateGridColumns(ColumnLists.GetColumnList(viewModel.DocType), ResultsGrid);
		}

		private void OnResultSelectionChanged()
		{
			var viewModel = ViewModel;
			if (viewModel != null)
			{
				viewModel.SelectedResults = ResultsGrid.SelectedItems;
				viewModel.LastSelected = ResultsGrid.SelectedItem as QualeRa.Infrastructure.ViewModels.ViewModelBase;
			}
		}
	}
}
