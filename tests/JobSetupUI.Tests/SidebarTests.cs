using System;
using System.IO;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;
using Xunit;

namespace JobSetupUI.Tests
{
	public class SidebarTests
	{
		[Fact]
		public void MachineSidebarDropsAMachineThatIsNotInTheFolder()
		{
			var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machines");
			var jobSetup = new TreeItemJobSetup("Job");
			var machine = jobSetup.TreeItemMachine;
			machine.FolderPath = folder;
			var sidebar = new SidebarMachineVM(folder);

			machine.FileName = Path.Combine("lathe", "lathe.xml");
			sidebar.CurrentMachine = machine;
			Assert.Null(machine.FileName);
			Assert.Null(sidebar.SelectedMachine);

			sidebar.SelectedMachine = sidebar.LoadedMachines[0];
			Assert.Equal(Path.Combine("mill3", "mill3.xml"), machine.FileName);
		}
	}
}
