/*
 * Builds a job setup in memory, loads it into the control's model tree, edits the tree once
 * directly and once through the machine sidebar, then writes the tree back and prints the result.
 * Every step works on the same jobSetup node, so the order matters. WriteJobSetup runs last so
 * that the output reflects both the added stock and the sidebar's machine choice.
 */
using System;
using System.IO;
using System.Linq;
using JobSetupUI.ViewModel;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;
using MeldeRix;

namespace JobSetupHost
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			var machines = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machines");
			Console.WriteLine("Host: machines folder " + machines);

			// The job setup the host hands to the control.
			var input = new JSJobSetup(Unit.Metric) { DisplayName = "Bracket", MachineXMLFile = @".\Machines\mill3\mill3.xml" };
			// The output loop at the end prints this box's lower and upper corners back, which
			// shows whether the geometry survived the round trip.
			var stock = new JSStock("Blank") { StockGeometry = new JSBox(new Vectord(0, 0, 0), new Vectord(80, 40, 20), "") };
			input.AddStock(stock);
			input.AddMillingToolOffset(new JSMillingToolOffset("D1") { Diameter = 10, Length = 50 });
			Console.WriteLine("Host: job setup with 1 stock, 1 milling tool offset");

			Run(input, machines);
		}

		static void Run(JSJobSetup input, string machines)
		{
			// SetJobSetup: the control reads the exchange object into its model tree.
			var tree = new ModelTreeVM();
			// The machines folder is passed along with the input, because the input's
			// MachineXMLFile is a relative path.
			var jobSetup = JobSetupIO.ReadJobSetup(input, machines);
			tree.Children.Add(jobSetup);
			Console.WriteLine("SetJobSetup: " + jobSetup.Name + ", machine " + jobSetup.TreeItemMachine.FileName);

			// A tree edit: add a stock.
			tree.SelectedItem = jobSetup.TreeItemSetup.TreeItemStocks;
			// AddChildToSelectedItem acts on the current selection, which is why the stocks node
			// is selected first; the new stock then shows up next to Blank in the printed list.
			tree.AddChildToSelectedItem();
			Console.WriteLine("Tree: stocks " + string.Join(", ", jobSetup.TreeItemSetup.TreeItemStocks.Children.Select(c => c.Name)));

			// A sidebar change: pick the machine in the machine sidebar.
			var sidebar = new SidebarMachineVM(machines) { CurrentMachine = jobSetup.TreeItemMachine };
			// CurrentMachine ties the sidebar to this job setup's machine node before
			// SelectedMachine picks the first loaded machine. First() throws if the machines
			// folder yielded no machines.
			sidebar.SelectedMachine = sidebar.LoadedMachines.First();
			Console.WriteLine("Sidebar: machine " + jobSetup.TreeItemMachine.FileName);

			// GetJobSetup: the tree written back to the exchange object.
			var output = JobSetupIO.WriteJobSetup(jobSetup);
			Console.WriteLine("GetJobSetup: unit " + output.Units + ", machine " + output.MachineXMLFile);
			foreach (var s in output.GetAllStocks())
				Console.WriteLine("  stock " + s.DisplayName + (s.StockGeometry is JSBox box ? " box " + box.LowerCorner.X + "," + box.LowerCorner.Y + "," + box.LowerCorner.Z + " .. " + box.UpperCorner.X + "," + box.UpperCorner.Y + "," + box.UpperCorner.Z : ""));
			foreach (var o in output.GetAllMillingToolOffsets())
				Console.WriteLine("  milling tool offset " + o.Name + " D" + o.Diameter + " L" + o.Length);
		}
	}
}
