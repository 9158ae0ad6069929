/*
 * Container node for stocks that cannot be removed or copied and allows groups. childType is
 * TreeItemStock, and the child name comes from a localized key.
 */
using JobSetupUI.View.Visualization;

using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
	class TreeItemStocks : TreeItemBase
	{
		public TreeItemStocks(TreeItemBase parent, string name)
			: base(parent, name)
		{
		}

		private TreeItemStocks()
		{
		}

		protected override void SetDefaults()
		{
			CanBeParent = true;
			CanBeRemoved = false;
			CanBeCopied = false;
			CanHaveGroups = true;
			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.stocks.stock");
			IconPath = "/JobSetupUI;component/icons/Stock/Stock 32 n v2.png";
			childType = typeof(TreeItemStock);
		}

		public override object Clone()
		{
			// Copies the name and deep-clones the children, re-parenting each one to the clone
			// after it is added.
			TreeItemStocks clone = new TreeItemStocks();
			clone.Name = Name;
			foreach (TreeItemBase item in Children)
			{
				TreeItemBase child = (TreeItemBase)item.Clone();
				clone.Children.Add(child);
				child.UpdateParent(clone);
			}
			return clone;
		}
	}
}
