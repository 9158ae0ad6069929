/*
 * Container node for fixtures that cannot be removed or copied and allows groups. New children
 * take a localized fixture name, and childType is TreeItemFixture.
 */
using JobSetupUI.Model;
using JobSetupUI.View.Visualization;

using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
	class TreeItemFixtures : TreeItemBase
	{
		public TreeItemFixtures(TreeItemBase parent, string name)
			: base(parent, name)
		{
		}

		private TreeItemFixtures()
		{
		}

		protected override void SetDefaults()
		{
			CanBeParent = true;
			CanBeRemoved = false;
			CanBeCopied = false;
			CanHaveGroups = true;
			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.fixtures.fixture");
			IconPath = "/JobSetupUI;component/icons/Fixture/Fixture 32 n p.png";
			childType = typeof(TreeItemFixture);
		}

		public override object Clone()
		{
			// Copies only the name and each deep-cloned child, re-parenting every child after
			// adding it.
			TreeItemFixtures clone = new TreeItemFixtures();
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
