/*
 * Builds the tool manager workspace with only its event aggregator, workspace manager and database
 * manager, and passes null for the other dependencies. It checks two things: that the record
 * commands depend on a loaded tool database, and that the properties command opens the property
 * grid tool window. The tests drive the view model only through its commands, then inspect the
 * shared aggregator and workspace manager for the results.
 */
using Prism.Events;
using QualeRa.Infrastructure.Services.WorkspaceManagement;
using ToolManager.Database.Services;
using ToolManager.Events;
using ToolManager.Workspace.ViewModels;
using Xunit;

namespace ToolManager.Tests
{
	public class WorkspaceViewModelTests
	{
		private static ToolManagerWorkspaceViewModel CreateWorkspace(IEventAggregator eventAggregator, DocumentWorkspaceManager workspaceManager, DatabaseManager databaseManager)
		{
			// The seven nulls are dependencies these tests never use, so any command that needs
			// them would fail here.
			return new ToolManagerWorkspaceViewModel(workspaceManager, eventAggregator, null, null, null, null, databaseManager, null, null, null);
		}

		[Fact]
		public void InsertRecordPublishesTheRequestedTypeOnlyWhileADatabaseIsLoaded()
		{
			var eventAggregator = new EventAggregator();
			var databaseManager = new DatabaseManager();
			var workspace = CreateWorkspace(eventAggregator, new DocumentWorkspaceManager(), databaseManager);
			InsertRecordEventArgs published = null;
			// Prism's default subscription runs the handler on the publisher's thread, so
			// published is set before Execute returns.
			eventAggregator.GetEvent<InsertRecordEvent>().Subscribe(args => published = args);

			// With no ToolDatabase assigned, both inserting and closing are disabled.
			Assert.False(workspace.InsertRecordCommand.CanExecute("Tool"));
			Assert.False(workspace.CloseDatabaseCommand.CanExecute(null));

			// CanExecute is asked again after this assignment, which shows the command reads the
			// current database state on each call, not a cached value.
			databaseManager.ToolDatabase = new InMemoryToolDatabase("tools.tooldb");
			Assert.True(workspace.InsertRecordCommand.CanExecute("Tool"));
			workspace.InsertRecordCommand.Execute("Tool");

			Assert.NotNull(published);
			Assert.Equal("Tool", published.Type);
		}

		[Fact]
		public void ShowPropertiesOpensThePropertyGridToolWindow()
		{
			var workspaceManager = new DocumentWorkspaceManager();
			var workspace = CreateWorkspace(new EventAggregator(), workspaceManager, new DatabaseManager());
			// The tool item must already be in ToolItems, with the workspace as its content, for
			// the command to find it.
			var properties = new PropertyGridToolItemViewModel { Content = workspace };
			workspaceManager.ToolItems.Add(properties);

			workspace.ShowPropertiesCommand.Execute(null);

			Assert.True(properties.IsOpen);
			// The command both opens the window and makes it the active tool item.
			Assert.Same(properties, workspaceManager.ActiveToolItem);
		}
	}
}
