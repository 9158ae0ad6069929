using JobSetupUI.Model;
using JobSetupUI.ViewModel;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;
using Xunit;

namespace JobSetupUI.Tests
{
	// Editing the model tree: pasted and unnamed fixture frames, and the tool sidebar's process type.
	public class ModelTreeEditingTests
	{
		[Fact]
		public void PastedFixtureNamesAndReportsANewPlug()
		{
			var tree = new ModelTreeVM();
			var jobSetup = new TreeItemJobSetup("Job");
			tree.Children.Add(jobSetup);
			var fixtures = jobSetup.TreeItemSetup.TreeItemFixtures;
			tree.SelectedItem = fixtures;
			tree.AddChildToSelectedItem();
			tree.SelectedItem = fixtures.Children[0];
			tree.CopySelectedItem();
			tree.PasteToSelectedItem();

			var copy = (TreeItemFixture)fixtures.Children[1];
			int changes = 0;
			copy.Changed += (s, e) => changes++;
			copy.Plugs.Add(new DockingFrame());
			Assert.Equal("plug 0", copy.Plugs[1].Id);
			Assert.True(changes > 0);
		}

		[Fact]
		public void UnnamedFixtureFrameGetsTheNextFreeName()
		{
			var fixture = new TreeItemFixture(null, "F");
			fixture.Sockets.Add(new DockingFrame { Id = null });
			Assert.Equal("socket 0", fixture.Sockets[1].Id);
		}

		[Fact]
		public void PastedToolAssemblyMovesWithoutTheOriginal()
		{
			var tree = new ModelTreeVM();
			var jobSetup = new TreeItemJobSetup("Job");
			tree.Children.Add(jobSetup);
			var assemblies = jobSetup.TreeItemToolManager.TreeItemToolAssemblies;
			tree.SelectedItem = assemblies;
			tree.AddChildToSelectedItem();
			tree.SelectedItem = assemblies.Children[0];
			tree.CopySelectedItem();
			tree.PasteToSelectedItem();

			var original = (TreeItemToolAssembly)assemblies.Children[0];
			var copy = (TreeItemToolAssembly)assemblies.Children[1];
			copy.ArborTransformation.Z = 10;
			copy.HolderTransformation.Roll = 90;
			Assert.Equal(0, original.ArborTransformation.Z);
			Assert.Equal(0, original.HolderTransformation.Roll);
		}

		// Removing a group asks before it drops links to the items inside it; the stand-in message box
		// leaves the question unanswered, so a group whose items are in use stays. Adapters are used by
		// tool assignments, arbors and holders by tool assemblies, fixtures by stock assignments.
		[Fact]
		public void RemovingAGroupWhoseItemsAreInUseAsksAndKeepsIt()
		{
			var jobSetup = new TreeItemJobSetup("Job");
			var toolManager = jobSetup.TreeItemToolManager;
			var adapterGroup = new TreeItemAdapterGroup(toolManager.TreeItemAdapters, "AdG");
			toolManager.TreeItemAdapters.AddChild(adapterGroup);
			var adapter = new TreeItemAdapter(adapterGroup, "Ad");
			adapterGroup.AddChild(adapter);
			var arborGroup = new TreeItemArborGroup(toolManager.TreeItemArbors, "AG");
			toolManager.TreeItemArbors.AddChild(arborGroup);
			var arbor = new TreeItemArbor(arborGroup, "A");
			arborGroup.AddChild(arbor);
			var holderGroup = new TreeItemHolderGroup(toolManager.TreeItemHolders, "HG");
			toolManager.TreeItemHolders.AddChild(holderGroup);
			var holder = new TreeItemHolder(holderGroup, "H");
			holderGroup.AddChild(holder);
			var fixtures = jobSetup.TreeItemSetup.TreeItemFixtures;
			var fixtureGroup = new TreeItemFixtureGroup(fixtures, "FG");
			fixtures.AddChild(fixtureGroup);
			var fixture = new TreeItemFixture(fixtureGroup, "F");
			fixtureGroup.AddChild(fixture);

			var toolAssignment = new TreeItemToolAssignment(jobSetup.TreeItemSetup.TreeItemToolAssignments, "TA");
			jobSetup.TreeItemSetup.TreeItemToolAssignments.AddChild(toolAssignment);
			toolAssignment.Adapter = adapter;
			var assembly = new TreeItemToolAssembly(toolManager.TreeItemToolAssemblies, "TAs");
			toolManager.TreeItemToolAssemblies.AddChild(assembly);
			assembly.Arbor = arbor;
			assembly.Holder = holder;
			var stockAssignment = new TreeItemStockAssignment(jobSetup.TreeItemSetup.TreeItemStockAssignments, "SA");
			jobSetup.TreeItemSetup.TreeItemStockAssignments.AddChild(stockAssignment);
			stockAssignment.Fixture = fixture;

			adapterGroup.Remove();
			arborGroup.Remove();
			holderGroup.Remove();
			fixtureGroup.Remove();
			Assert.Contains(adapterGroup, toolManager.TreeItemAdapters.Children);
			Assert.Contains(arborGroup, toolManager.TreeItemArbors.Children);
			Assert.Contains(holderGroup, toolManager.TreeItemHolders.Children);
			Assert.Contains(fixtureGroup, fixtures.Children);
			Assert.Same(adapter, toolAssignment.Adapter);
			Assert.Same(arbor, assembly.Arbor);
			Assert.Same(holder, assembly.Holder);
			Assert.Same(fixture, stockAssignment.Fixture);
		}

		[Fact]
		public void UncheckingTheOldProcessTypeKeepsTheNewOne()
		{
			var jobSetup = new TreeItemJobSetup("Job");
			var tool = new TreeItemTool(jobSetup.TreeItemToolManager.TreeItemTools, "T");
			var sidebar = new SidebarToolVM();
			sidebar.CurrentTool = tool;
			sidebar.ProcessTypeGroupLaserChecked = true;

			// A radio group checks the new button, then unchecks the old one.
			sidebar.ProcessTypeGroupMillingChecked = true;
			sidebar.ProcessTypeGroupLaserChecked = false;
			Assert.Equal(TreeItemTool.ProcessType.Milling, tool.SelectedProcessType);
		}
	}
}
