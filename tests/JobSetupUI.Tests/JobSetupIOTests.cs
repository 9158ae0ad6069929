using System;
using System.IO;
using System.Linq;
using JobSetupUI.ViewModel;
using MeldeRix;
using Xunit;

namespace JobSetupUI.Tests
{
	public class JobSetupIOTests
	{
		static readonly string MachinesFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machines");

		[Fact]
		public void JobSetupSurvivesReadAndWrite()
		{
			var input = new JSJobSetup(Unit.Imperial) { DisplayName = "Bracket", MachineXMLFile = @".\Machines\mill3\mill3.xml" };
			input.SetAttribute("Customer", "ACME");
			var stock = new JSStock("Blank");
			stock.StockGeometry = new JSBox(new Vectord(0, 0, 0), new Vectord(20, 10, 5), "") { A = 255, R = 10, G = 20, B = 30 };
			stock.SetAttribute(SpecialAttributes.MW_ParentGroup, "Raw");
			input.AddStock(stock);
			input.AddMillingToolOffset(new JSMillingToolOffset("D1") { Diameter = 6, Length = 40 });
			input.AddTurningToolOffset(new JSTurningToolOffset("T1") { ToolTipRadius = 0.4, ToolTipDirection = 3 });

			var tree = JobSetupIO.ReadJobSetup(input, MachinesFolder);
			var output = JobSetupIO.WriteJobSetup(tree);

			Assert.Equal(Unit.Imperial, output.Units);
			Assert.Equal(Path.Combine(".\\Machines", "mill3", "mill3.xml"), output.MachineXMLFile);
			Assert.Equal("ACME", output.GetAttributeValue("Customer"));
			var written = output.GetAllStocks().Single();
			Assert.Equal("Blank", written.DisplayName);
			Assert.Equal("Raw", written.GetAttributeValue(SpecialAttributes.MW_ParentGroup));
			var box = Assert.IsType<JSBox>(written.StockGeometry);
			Assert.Equal(new Vectord(20, 10, 5), box.UpperCorner);
			Assert.Equal(new[] { 255.0, 10, 20, 30 }, new[] { box.A, box.R, box.G, box.B });
			var mill = output.GetAllMillingToolOffsets().Single();
			Assert.Equal(("D1", 6.0, 40.0), (mill.Name, mill.Diameter, mill.Length));
			var turn = output.GetAllTurningToolOffsets().Single();
			Assert.Equal(("T1", 0.4, 3), (turn.Name, turn.ToolTipRadius, turn.ToolTipDirection));
		}

		[Fact]
		public void MissingMachineFileFallsBackToTheFirstMachineOfTheFolder()
		{
			var input = new JSJobSetup(Unit.Metric) { MachineXMLFile = @"C:\m\gone.xml" };
			var tree = JobSetupIO.ReadJobSetup(input, MachinesFolder);
			Assert.Equal(Path.Combine("mill3", "mill3.xml"), tree.TreeItemMachine.FileName);
		}
	}
}
