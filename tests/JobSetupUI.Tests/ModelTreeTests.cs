using System.Linq;
using JobSetupUI.ViewModel;
using JobSetupUI.ViewModel.ModelTree;
using Unclassified.TxLib;
using Xunit;

namespace JobSetupUI.Tests
{
	public class ModelTreeTests
	{
		[Fact]
		public void AddGroupCopyPasteUngroupAndRemoveStocks()
		{
			var tree = new ModelTreeVM();
			var jobSetup = new TreeItemJobSetup("Job");
			tree.Children.Add(jobSetup);
			var stocks = jobSetup.TreeItemSetup.TreeItemStocks;
			var stockName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.stocks.stock");

			tree.SelectedItem = stocks;
			tree.AddChildToSelectedItem();
			tree.AddGroupToSelectedItem();
			Assert.Equal(new[] { stockName + " 1", stockName + " " + Tx.T("jobsetupui.modeltree.treeitem.jobsetup.group") + " 1" },
				stocks.Children.Select(c => c.Name));

			// A stock added inside the group is numbered across the whole stocks branch.
			var group = (TreeItemStockGroup)stocks.Children[1];
			tree.SelectedItem = group;
			tree.AddChildToSelectedItem();
			Assert.Equal(stockName + " 2", group.Children.Single().Name);

			// Copy the first stock and paste it onto itself: the copy goes beside it.
			tree.SelectedItem = stocks.Children[0];
			tree.CopySelectedItem();
			tree.PasteToSelectedItem();
			Assert.Equal(stockName + " 1 - Copy", stocks.Children[2].Name);
			Assert.Same(stocks, stocks.Children[2].Parent);

			// Ungrouping puts the group's stock in the group's place.
			tree.SelectedItem = group;
			tree.UngroupSelectedItem();
			Assert.Equal(new[] { stockName + " 1", stockName + " 2", stockName + " 1 - Copy" }, stocks.Children.Select(c => c.Name));
			Assert.Same(stocks, stocks.Children[1].Parent);

			// Removing selects the item now at the removed one's place.
			tree.SelectedItem = stocks.Children[1];
			tree.RemoveSelectedItem();
			Assert.Equal(2, stocks.Children.Count);
			Assert.True(stocks.Children[1].IsSelected);

			// The fixed branches can't be removed.
			tree.SelectedItem = stocks;
			tree.RemoveSelectedItem();
			Assert.Contains(stocks, jobSetup.TreeItemSetup.Children);
		}
	}
}
